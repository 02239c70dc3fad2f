using StationSession;
using StationUtility.DataPack.System;
using Xunit;

namespace StationUI.Tests
{
    /// <summary>
    /// UserConfigSeeeion.LoadConfigSession, GlobalSession's column configs and BotErrorSession.
    /// </summary>
    public class SessionRulesTests
    {
        [Fact]
        public void LoadConfigSessionSetsMatchingFieldsFromTheFirstConfigOfTheirKey()
        {
            // The fields are static and shared by every test in the run, so their values are saved
            // here and restored in the finally.
            bool receive = UserConfigSeeeion.START_TASK_IS_SELECT_IN_RECEIVE, cycle = UserConfigSeeeion.START_TASK_IS_SELECT_IN_CYCLE_COUNT;
            try
            {
                UserConfigSeeeion.START_TASK_IS_SELECT_IN_RECEIVE = false;
                // This field is set to true and no config names it, so the assertion below shows
                // that a field without a matching key keeps its value.
                UserConfigSeeeion.START_TASK_IS_SELECT_IN_CYCLE_COUNT = true;
                // An unknown key is ignored, and of two configs with the same key only the first
                // applies: "true" wins over the later "false".
                UserConfigSeeeion.LoadConfigSession(new List<UserConfig>
                {
                    new UserConfig { ConfigKey = "NOT_A_FIELD", ConfigValue = "x" },
                    new UserConfig { ConfigKey = "START_TASK_IS_SELECT_IN_RECEIVE", ConfigValue = "true" },
                    new UserConfig { ConfigKey = "START_TASK_IS_SELECT_IN_RECEIVE", ConfigValue = "false" },
                });
                Assert.True(UserConfigSeeeion.START_TASK_IS_SELECT_IN_RECEIVE);
                Assert.True(UserConfigSeeeion.START_TASK_IS_SELECT_IN_CYCLE_COUNT);
            }
            finally
            {
                UserConfigSeeeion.START_TASK_IS_SELECT_IN_RECEIVE = receive;
                UserConfigSeeeion.START_TASK_IS_SELECT_IN_CYCLE_COUNT = cycle;
            }
        }

        [Fact]
        public void AddColumnsConfigReplacesEveryFlagAndAnUnknownFlagThrows()
        {
            TestHost.Start();
            try
            {
                ColumnConfig a = new() { FlagType = "DELIVERY", FieldName = "a" }, b = new() { FlagType = "RECEIVE", FieldName = "b" },
                    c = new() { FlagType = "DELIVERY", FieldName = "c" }, d = new() { FlagType = "RECEIVE", FieldName = "d" };
                // The configs are grouped by FlagType in list order, so DELIVERY holds a then c.
                GlobalSession.AddColumnsConfig([a, b, c]);
                Assert.Equal(new[] { a, c }, GlobalSession.GetColumnsConfig("DELIVERY"));
                // A second call replaces every flag, not just RECEIVE, so DELIVERY no longer
                // exists and reading it throws.
                GlobalSession.AddColumnsConfig([d]);
                Assert.Equal(new[] { d }, GlobalSession.GetColumnsConfig("RECEIVE"));
                Assert.Throws<KeyNotFoundException>(() => GlobalSession.GetColumnsConfig("DELIVERY"));
            }
            finally
            {
                // The program itself loads no column configs.
                GlobalSession.AddColumnsConfig([]);
            }
        }

        [Fact]
        public void BotErrorSessionCountsPerRobotAndClearResetsAll()
        {
            var status = BotErrorSession.ErrStatus;
            int skip = BotErrorSession.SkipBotErrorNotifyTimes;
            try
            {
                BotErrorSession.Clear();
                Assert.Equal(0, BotErrorSession.GetMaxNotifyValue());
                // Robot 7 is updated three times, 8 twice and 9 once, so the highest count is 3.
                foreach (int robot in new[] { 7, 8, 7, 9, 7, 8 }) BotErrorSession.Update(new RobotStatus { robotId = robot });
                Assert.Equal(3, BotErrorSession.GetMaxNotifyValue());
                var mine = new List<RobotStatus> { new RobotStatus { robotId = 7 } };
                BotErrorSession.ErrStatus = mine;
                BotErrorSession.SkipBotErrorNotifyTimes = 5;
                BotErrorSession.Clear();
                // Clear zeroes the counts, sets SkipBotErrorNotifyTimes back to 2 and empties the
                // list held in ErrStatus.
                Assert.Equal((0, 2, 0), (BotErrorSession.GetMaxNotifyValue(), BotErrorSession.SkipBotErrorNotifyTimes, mine.Count));
            }
            finally
            {
                // ErrStatus is set to null before Clear so that Clear cannot empty the saved list.
                BotErrorSession.ErrStatus = null;
                BotErrorSession.Clear();
                BotErrorSession.ErrStatus = status;
                BotErrorSession.SkipBotErrorNotifyTimes = skip;
            }
        }
    }
}
