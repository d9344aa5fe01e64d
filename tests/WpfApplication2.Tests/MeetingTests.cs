/*
 * Tests for Meeting: its static counters for number, total duration and average; Postpone shifting
 * the start time; and IsNow. The count tests read the totals first and assert only on the change,
 * because other tests in the class also make meetings.
 */
using System;
using Xunit;

namespace WpfApplication2.Tests
{
    // The totals are static and shared by the whole run; every test that makes a Meeting stays in
    // this one class, so none of them runs in parallel with another.
    public class MeetingTests
    {
        [Fact]
        public void ConstructorsCountIntoTotalsAndLaterChangesLeaveThem()
        {
            // Snapshot the totals so the asserts below check deltas, not absolute values.
            int number = Meeting.TotalNumber;
            TimeSpan duration = Meeting.TotalDuration;

            // The click's four meetings.
            var d = DateTime.Now;
            var m1 = new Meeting(1.0);
            var m3 = new Meeting(1.9);
            var m5 = new Meeting(d, TimeSpan.FromMinutes(90.0), "dumm");
            var m6 = new Meeting(d, TimeSpan.FromMinutes(90.0), "dumm");

            Assert.Equal(number + 4, Meeting.TotalNumber);
            // 1.0 + 1.9 hours plus two 90-minute meetings gives 5.9 hours.
            Assert.Equal(duration + TimeSpan.FromHours(5.9), Meeting.TotalDuration);
            // 1.475 h when these are the first meetings made.
            Assert.Equal((duration.TotalHours + 5.9) / (number + 4), Meeting.GetAverageDuration(), 9);

            // After this point, the totals must not move even though start times and one duration
            // change.
            m1.Postpone(123.0);
            m3.Postpone(TimeSpan.FromHours(1.0));
            m5.Duration = TimeSpan.FromHours(10.0);
            Assert.Equal(number + 4, Meeting.TotalNumber);
            Assert.Equal(duration + TimeSpan.FromHours(5.9), Meeting.TotalDuration);

            new Meeting();
            Assert.Equal(number + 5, Meeting.TotalNumber);
            // The parameterless constructor must add 2 hours: 7.9 minus 5.9.
            Assert.Equal(duration + TimeSpan.FromHours(7.9), Meeting.TotalDuration);
        }

        [Fact]
        public void PostponeMovesWhenThroughEveryReferenceAndKeepsDuration()
        {
            var m1 = new Meeting(1.0);
            // m2 refers to the same object, so both postpones add up: 123 + 234 = 357 hours.
            var m2 = m1;
            DateTime when = m1.When;

            m1.Postpone(123.0);
            m2.Postpone(234.0);
            Assert.Equal(when + TimeSpan.FromHours(357.0), m1.When);
            Assert.Equal(TimeSpan.FromHours(1.0), m1.Duration);

            // The TimeSpan overload adds another half hour, giving 357.5 hours.
            m2.Postpone(TimeSpan.FromMinutes(30.0));
            Assert.Equal(when + TimeSpan.FromHours(357.5), m1.When);
            Assert.Equal(TimeSpan.FromHours(1.0), m1.Duration);
        }

        [Fact]
        public void IsNowOnlyBetweenStartAndEnd()
        {
            var hour = TimeSpan.FromHours(1.0);
            // Started 30 minutes ago and lasting one hour, so it is still running. The next two
            // meetings start an hour from now or ended an hour ago.
            Assert.True(new Meeting(DateTime.Now.AddMinutes(-30.0), hour, "läuft").IsNow());
            Assert.False(new Meeting(DateTime.Now.AddHours(1.0), hour, "später").IsNow());
            Assert.False(new Meeting(DateTime.Now.AddHours(-2.0), hour, "vorbei").IsNow());
        }
    }
}
