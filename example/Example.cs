/*
 * Builds four tasks that each change one field from a plain status-1 task, then prints whether
 * each counts as active, expired and valid. Times are Unix seconds from one clock reading.
 */
#:project ../src/Obravel.Notification.csproj
#:property Nullable=disable
using Obravel.Common;
using Obravel.Notification.Data.Models;

// One reading keeps every offset on the same base, so now + 3600 is one hour ahead and now - 3600
// is one hour past.
var now = CustomDate.Now;
var tasks = new[]
{
    new NotificationTask { Id = 1, StatusType = 1 },
    new NotificationTask { Id = 2, StatusType = 1, StartAt = now + 3600 },
    new NotificationTask { Id = 3, StatusType = 1, ExpireAt = now - 3600 },
    new NotificationTask { Id = 4, StatusType = 1, NotificationType = 3 },
};
foreach (var task in tasks)
    Console.WriteLine($"{task.Id}: active {task.IsActive()}, expired {task.IsExpired()}, valid {task.CanValidate()}");

class NotificationTask : INotificationTask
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
