/*
 * Saves two licences through the service, loads one back by user id, then removes each in turn,
 * printing the active count after each removal.
 */
#:project src/License.csproj
using System;
using PELDEBEX.ServerCluster.License;

var service = new UserLicenseService(new UserLicenseDao());
var first = service.Save(new UserLicense { UserId = Guid.NewGuid() });
var second = service.Save(new UserLicense { UserId = Guid.NewGuid() });
Console.WriteLine($"loaded: {service.LoadByUserId(first.UserId).UserId}");
service.DeleteByUserId(first.UserId);
Console.WriteLine($"active: {service.LoadAll().Count}");
service.Delete(second);
Console.WriteLine($"active: {service.LoadAll().Count}");
