/*
 * Checks that analytics calls reach the static Umeng.Analytics.Record, both from the Example
 * component's buttons and from Lua scripts, and that bad script calls raise errors without
 * recording anything. The constructor clears Record, and xUnit builds a new instance for each
 * test, so every test starts from an empty record. Buttons are driven by sending Start once and
 * then, for each label, pressing it with GUI.Click and sending OnGUI. Script errors are caught
 * with pcall inside the script and read back as globals from the GameController that Scene.Start
 * returns.
 */
using UnityEngine;
using Xunit;

public class AnalyticsTests
{
    public AnalyticsTests() { Umeng.Analytics.Record.Clear(); }

    [Fact]
    public void ExampleStartsAnalyticsAndSendsLevelEventsFromItsButtons()
    {
        GameObject screen = new GameObject("Example");
        screen.AddComponent<Example>();
        // Start records the first two expected entries, StartWithAppKeyAndChannelId and
        // SetLogEnabled, before any button is pressed.
        screen.SendMessage("Start");
        foreach (string label in new[] { "StartLevel", "Settings", "FinishLevel" })
        {
            GUI.Click(label);
            screen.SendMessage("OnGUI");
        }
        // The pressed label is static and stays until the next click, so it is cleared here;
        // otherwise OnGUI in a later test would still see FinishLevel pressed.
        GUI.Click(null);
        Assert.Equal(new[] { "StartWithAppKeyAndChannelId(app key, App Store)", "SetLogEnabled(True)", "StartLevel(your level name)", "FinishLevel(your level name)" },
            Umeng.Analytics.Record);
    }

    [Fact]
    public void ScriptsReportThroughUmengGA()
    {
        Scene.Start(@"
            local GA = Umeng.GA
            GA.SetUserLevel(3.7)
            GA.StartLevel('forest')
            GA.FinishLevel('forest')
            GA.FailLevel('cave')
            GA.Pay(9.99, 2, 100)
            GA.Pay(9.99, GA.PaySource.Paypal, 100)
            GA.Pay(9.99, GA.PaySource.AppStore, 'sword', 2, 4.5)
            GA.Buy('potion', 3, 1.5)
            GA.Use('potion', 1, 1.5)
            GA.Bonus(50, GA.BonusSource.Share)
            GA.Bonus('gem', 2, 10, GA.BonusSource.Invite)
            GA.ProfileSignIn('player1')
            GA.ProfileSignIn('player1', 'fb')
            GA.ProfileSignOff()
            assert(tostring(GA.New()) == 'Umeng.GA')");
        // The 3.7 passed to SetUserLevel reaches its int parameter as 3, and enum arguments print
        // by name because Record formats each value with Convert.ToString.
        Assert.Equal(new[] { "SetUserLevel(3)", "StartLevel(forest)", "FinishLevel(forest)", "FailLevel(cave)", "Pay(9.99, 2, 100)",
            "Pay(9.99, Paypal, 100)", "Pay(9.99, AppStore, sword, 2, 4.5)", "Buy(potion, 3, 1.5)", "Use(potion, 1, 1.5)", "Bonus(50, Share)",
            "Bonus(gem, 2, 10, Invite)", "ProfileSignIn(player1)", "ProfileSignIn(player1, fb)", "ProfileSignOff()" }, Umeng.Analytics.Record);
    }

    [Theory]
    [InlineData("Umeng.GA.ProfileSignOff(1)", "no overload for method takes '1' arguments")]
    [InlineData("Umeng.GA.Pay(1, 2)", "invalid arguments to method: Umeng.GA.Pay")]
    [InlineData("Umeng.GA.Pay(1, 'coins', 2)", "invalid arguments to method: Umeng.GA.Pay")]
    [InlineData("Umeng.GA.Pay(1, 2, 'x', 4, 5)", "bad argument #2 (Umeng.GA.PaySource expected, got number)")]
    [InlineData("Umeng.GA.Bonus(1, 2, 3)", "invalid arguments to method: Umeng.GA.Bonus")]
    [InlineData("Umeng.GA.Bonus(1, Umeng.GA.PaySource.Alipay)", "bad argument #2 (Umeng.GA.BonusSource expected, got Umeng.GA.PaySource)")]
    [InlineData("Umeng.GA.ProfileSignIn()", "invalid arguments to method: Umeng.GA.ProfileSignIn")]
    [InlineData("Umeng.GA.StartLevel()", "no overload for method takes '0' arguments")]
    [InlineData("Umeng.GA.New(1)", "invalid arguments to ctor method: Umeng.GA.New")]
    public void BadCallsAreScriptErrorsAndRecordNothing(string call, string error)
    {
        // The call runs inside pcall, so ok is false and err holds the message instead of the
        // script failing.
        GameController game = Scene.Start("ok, err = pcall(function() " + call + " end)");
        Assert.False(game.Global<bool>("ok"));
        // EndsWith lets err carry any text that Lua puts before the message itself.
        Assert.EndsWith(error, game.Global<string>("err"));
        // Each bad call fails before any Add runs, so nothing is recorded.
        Assert.Empty(Umeng.Analytics.Record);
    }
}
