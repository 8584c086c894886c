using System;

namespace id.go.torlator.sibaja.Helper
{
    class AppHelper
    {
        /// <summary>The time between two moments as hours:minutes:seconds, e.g. "01:05:09".</summary>
        public string TimeDuration(DateTime start, DateTime end)
        {
            var span = end - start;
            return $"{(int)span.TotalHours:00}:{span.Minutes:00}:{span.Seconds:00}";
        }

        /// <summary>True for a digit or a control key such as Backspace, so a number box takes no other key.</summary>
        public bool IsNumber(char key, string text)
        {
            return char.IsDigit(key) || char.IsControl(key);
        }
    }
}
