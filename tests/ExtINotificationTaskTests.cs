/*
 * Gives INotificationTask a bare property holder, then pins the results of IsActive, IsExpired and
 * CanValidate. Times sit sixty seconds off CustomDate.Now, so the clock ticking during a test does
 * not flip an outcome.
 */
using System.Collections.Generic;
using Obravel.Common;
using Obravel.Notification.Data.Models;
using Xunit;

public class NotificationTask : INotificationTask
{
    public long Id { get; set; }
    public byte StatusType { get; set; }
    public byte[] Filter { get; set; }
    public int? StartAt { get; set; }
    public int? ExpireAt { get; set; }
    public byte NotificationType { get; set; }
    public Dictionary<int, int> RewardDictionary { get; set; }
    public Dictionary<short, string> MessageDictionary { get; }
}

public class ExtINotificationTaskTests
{
    [Fact]
    public void IsActive()
    {
        // Status 2 is inactive and status 1 is active; a past StartAt keeps it active, a future
        // one does not.
        Assert.False(new NotificationTask { StatusType = 2 }.IsActive());
        Assert.True(new NotificationTask { StatusType = 1 }.IsActive());
        Assert.True(new NotificationTask { StatusType = 1, StartAt = CustomDate.Now - 60 }.IsActive());
        Assert.False(new NotificationTask { StatusType = 1, StartAt = CustomDate.Now + 60 }.IsActive());
    }

    [Fact]
    public void IsExpired()
    {
        // A task with no ExpireAt is not expired.
        Assert.False(new NotificationTask().IsExpired());
        Assert.True(new NotificationTask { ExpireAt = CustomDate.Now - 60 }.IsExpired());
        Assert.False(new NotificationTask { ExpireAt = CustomDate.Now + 60 }.IsExpired());
    }

    [Fact]
    public void CanValidate()
    {
        // Status 1 with a future expiry passes; status 0, a past expiry or NotificationType 3 each
        // make it fail.
        Assert.True(new NotificationTask { StatusType = 1, ExpireAt = CustomDate.Now + 60 }.CanValidate());
        Assert.False(new NotificationTask { StatusType = 0 }.CanValidate());
        Assert.False(new NotificationTask { StatusType = 1, ExpireAt = CustomDate.Now - 60 }.CanValidate());
        Assert.False(new NotificationTask { StatusType = 1, NotificationType = 3 }.CanValidate());
    }
}
