/*
 * Models a meeting by start time, duration and title, and keeps class-wide totals across all
 * instances. Each constructor adds one to the count and its initial duration to the sum, which
 * GetAverageDuration divides.
 */
using System;

namespace WpfApplication2
{
    // Implementieren Sie die Klasse Meeting: ist eine Referenztype
    class Meeting
    {
        // Felder
        private DateTime when;
        private TimeSpan duration;
        private string title;

        /// <summary>
        /// Static, so shared by every Meeting ever constructed and never decreased.
        /// </summary>
        private static int totalNumber;
        private static TimeSpan totalDuration;

        // Konstruktoren
        public Meeting()
        {
            when = DateTime.Now;
            duration = TimeSpan.FromHours(2.0);
            title = "Unbenannt";
            totalNumber += 1;
            totalDuration += duration;
        }
        public Meeting(double hours)
        {
            when = DateTime.Now;
            duration = TimeSpan.FromHours(hours);
            title = "Unbenannt";
            totalNumber += 1;
            totalDuration += duration;
        }
        public Meeting(DateTime when, TimeSpan duration, string title)
        {
            this.when = when;
            this.duration = duration;
            this.title = title;
            totalNumber += 1;
            totalDuration += duration;
        }

        // Methoden
        public bool IsNow()
        {
            var now = DateTime.Now;
            // Both bounds are inclusive: a meeting at 10:00 lasting 1.5 hours counts as now from
            // 10:00 through 11:30.
            return when <= now && now <= when + duration;
        }
        public void Postpone(double hours)
        {
            // Only the start moves; duration and totals stay unchanged, and negative hours move it
            // earlier.
            when += TimeSpan.FromHours(hours);
        }
        public void Postpone(TimeSpan ts)
        {
            when += ts;
        }

        //Properties
        public TimeSpan Duration // lesende/schreibende Eigenschaft
        {
            get { return duration; }
            // Doesn't touch totalDuration, so the average keeps the duration given at
            // construction.
            set { duration = value; }   // value wird von C# definiert.
        }

        public DateTime When // lesende/schreibende Eigenschaft
        {
            get { return when; }
            set { when = value; }   // value wird von C# definiert.
        }

        // Statische member - nur einmal zu jedem 'Typ'
        public static int TotalNumber // lesende Eigenschaft
        {
            get { return totalNumber; }
        }

        public static TimeSpan TotalDuration // lesende Eigenschaft
        {
            get { return totalDuration; }
        }

        public static double GetAverageDuration()
        {
            // The division is in double, so with no meetings constructed 0.0 / 0 returns NaN
            // instead of throwing.
            return TotalDuration.TotalHours / totalNumber;
        }
    }
}
