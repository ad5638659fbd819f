/*
 * Describes a notification task, with extension checks on its status byte, optional start and
 * expiry times and type byte; CanValidate combines IsActive and IsExpired with a type test.
 */
using System.Collections.Generic;

namespace Obravel.Notification.Data.Models
{
    public interface INotificationTask
    {
        long Id { get; set; }
        byte StatusType { get; set; }
        byte[] Filter { get; set; }
        /// <summary>
        /// A null StartAt or ExpireAt leaves that side unbounded; set values are compared as ints
        /// against Obravel.Common.CustomDate.Now.
        /// </summary>
        int? StartAt { get; set; }
        int? ExpireAt { get; set; }        
        byte NotificationType { get; set; }
        Dictionary<int, int> RewardDictionary { get; set; }
        Dictionary<short, string> MessageDictionary { get; }
    }

    public static class ExtINotificationTask
    {
        public static bool IsActive(this INotificationTask task)
        {
            if (task.StatusType == 1)
            {
                // With status 1 and no StartAt the task is active at once; a StartAt equal to Now
                // is not yet active, because the test is strict.
                if (task.StartAt.HasValue)
                    return task.StartAt.Value < Obravel.Common.CustomDate.Now;
                else
                    return true;
            }
            else
                return false;
        }

        public static bool IsExpired(this INotificationTask task)
        {
            // Without ExpireAt the task never expires; an ExpireAt equal to Now still counts as
            // not expired.
            if (task.ExpireAt.HasValue)
                return task.ExpireAt.Value < Obravel.Common.CustomDate.Now;
            else
                return false;
        }

        public static bool CanValidate(this INotificationTask task)
        {
            // All three checks must hold, so status 1 with no bounds but type 3 gives false.
            return task.IsActive() && !task.IsExpired() && task.NotificationType != 3;
        }
    }
}
