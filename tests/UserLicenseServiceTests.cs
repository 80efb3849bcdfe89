/*
 * xUnit tests of the licence service; xUnit builds a new class instance for each test, so each
 * test starts with an empty store.
 */
using System;
using PELDEBEX.ServerCluster.License;
using Xunit;

public class UserLicenseServiceTests
{
    private readonly UserLicenseService _service = new UserLicenseService(new UserLicenseDao());

    [Fact]
    public void SaveThenLoad()
    {
        var license = _service.Save(new UserLicense { UserId = Guid.NewGuid() });
        Assert.Same(license, _service.LoadByUserId(license.UserId));
        Assert.Equal(new[] { license }, _service.LoadAll());
    }

    [Fact]
    public void UpdateAndDelete()
    {
        var license = _service.Save(new UserLicense { UserId = Guid.NewGuid() });
        // Setting the flag on the held instance is enough: Update is expected to return that same
        // object, and both loads then skip it.
        license.IsRemoved = true;
        Assert.Same(license, _service.Update(license));
        Assert.Null(_service.LoadByUserId(license.UserId));
        Assert.Empty(_service.LoadAll());
        _service.Delete(license);
        // Once deleted, the licence is no longer held, so Update is expected to throw.
        Assert.Throws<InvalidOperationException>(() => _service.Update(license));
    }

    [Fact]
    public void DeleteByUserIdDeletesTheActiveLicense()
    {
        var other = _service.Save(new UserLicense { UserId = Guid.NewGuid() });
        // Deleting by an unknown user id is expected to succeed without throwing.
        _service.DeleteByUserId(Guid.NewGuid());
        var userId = Guid.NewGuid();
        _service.Save(new UserLicense { UserId = userId, IsRemoved = true });
        _service.Save(new UserLicense { UserId = userId });
        // With one removed and one active licence for the same user, afterwards neither load
        // returns that user's licences, and the other user's licence stays active.
        _service.DeleteByUserId(userId);
        Assert.Null(_service.LoadByUserId(userId));
        Assert.Equal(new[] { other }, _service.LoadAll());
    }
}
