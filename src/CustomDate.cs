using System;

namespace Obravel.Common
{
    public static class CustomDate
    {
        // Seconds since the Unix epoch, UTC, read from the clock on each call.
        public static int Now
        {
            get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }
    }
}
