/*
 * Unit tests fix how a session starts, how SetData changes it, and what defaults the settings
 * carry. A new session keeps the code, name and settings object it was given. It starts with empty
 * strings, a limit of 10, page and scroll at 1, all flags false, empty lists, zero counter total
 * and a UTC timestamp. SetData swaps in the given lists by reference and restamps the time,
 * leaving paging and targets untouched.
 */
using System;
using System.Collections.Generic;
using Obsalin.Services;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionKeepsIdentityAndStartsEmpty()
        {
            var cfg = new AppSettings();
            // Captured before construction, so the later check proves LastUpdate was taken at or
            // after this moment.
            var before = DateTime.UtcNow;
            var s = new AppSession("S1", "Run one", cfg);

            Assert.Equal("S1", s.Code);
            Assert.Equal("Run one", s.Name);
            Assert.Same(cfg, s.Cfg);
            Assert.Equal("", s.LastProcess);
            Assert.Equal("", s.SearchKeyword);
            Assert.Equal("", s.Category);
            Assert.Equal(10, s.TargetLimit);
            Assert.Equal(1, s.Page);
            Assert.Equal(1, s.ScrollKe);
            Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
            Assert.Empty(s.Targets);
            Assert.Empty(s.Results);
            Assert.Empty(s.Logs);
            Assert.Empty(s.ListIds);
            Assert.Empty(s.ListIdsStr);
            Assert.Equal(0, s.JmlInsert + s.JmlUpdate + s.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.True(s.LastUpdate >= before);
        }

        [Fact]
        public void SetDataReplacesResultsAndLogsAndStampsLastUpdate()
        {
            var s = new AppSession("S1", "Run one", new AppSettings());
            s.Results.AddRange(new[] { new Lead(), new Lead(), new Lead(), new Lead(), new Lead() });
            s.Targets.Add(new LeadTarget());
            s.Page = 4;
            s.ScrollKe = 7;
            // Keeping the original Targets reference and forcing LastUpdate to MinValue lets the
            // asserts show what SetData replaced and that it restamped the time.
            var targets = s.Targets;
            s.LastUpdate = DateTime.MinValue;

            var results = new List<Lead> { new Lead(), new Lead(), new Lead() };
            var logs = new List<Log> { new Log() };
            s.SetData(results, logs);

            // Assert.Same checks reference identity, so SetData must keep the passed list itself;
            // a count of 3 shows the five earlier leads are gone.
            Assert.Same(results, s.Results);
            Assert.Equal(3, s.Results.Count);
            Assert.Same(logs, s.Logs);
            Assert.NotEqual(DateTime.MinValue, s.LastUpdate);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.Equal(4, s.Page);
            Assert.Equal(7, s.ScrollKe);
            Assert.Same(targets, s.Targets);
            Assert.Single(s.Targets);
        }
    }

    public class AppSettingsTests
    {
        [Fact]
        public void DefaultsAreEmptyCredentialsAndOneToFiveIntervals()
        {
            var cfg = new AppSettings();

            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // Order matters here: the list, next-page and detail intervals each pair a minimum of
            // 1 with a maximum of 5.
            Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[]
            {
                cfg.IntervalListMin, cfg.IntervalListMax,
                cfg.IntervalNextPageMin, cfg.IntervalNextPageMax,
                cfg.IntervalDetailMin, cfg.IntervalDetailMax
            });
        }
    }
}
