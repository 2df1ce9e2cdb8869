/*
 * Decides whether a clock time falls inside a daily window, handling windows that wrap past
 * midnight.
 */
namespace IPAlert
{
    using System;

    /// <summary>
    /// データチェック
    /// </summary>
    public static class DataCheck
    {
        /// <summary>
        /// 現在時刻が時間帯の中か
        /// </summary>
        /// <param name="time">時間帯</param>
        public static bool TimeBetweenNow(TimeSetting time)
        {
            return TimeBetweenNow(time, DateTime.Now);
        }

        /// <summary>
        /// 指定日時が時間帯（From以上To未満）の中か
        /// </summary>
        /// <param name="time">時間帯</param>
        /// <param name="target">指定日時</param>
        public static bool TimeBetweenNow(TimeSetting time, DateTime target)
        {
            // The (int) casts drop any fraction of the decimal settings.
            TimeSpan from = new TimeSpan((int)time.FromHour, (int)time.FromMinite, 0);
            TimeSpan to = new TimeSpan((int)time.ToHour, (int)time.ToMinite, 0);
            TimeSpan now = target.TimeOfDay;
            // Equal From and To gives an empty window, so false is returned; a wrapping window
            // such as 23:00 to 07:00 matches 02:30 because 02:30 < 07:00.
            if (from <= to)
            {
                return (from <= now) && (now < to);
            }
            // 日付をまたぐ時間帯（例：23:00～07:00）
            return (from <= now) || (now < to);
        }
    }
}
