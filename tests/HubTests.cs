using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Both tests run through the example's own scenes and frames. Each test starts in a new hub with
// no level finished; the tests of one class never run in parallel.
public class HubTests {
    static readonly Vector3 building2 = new Vector3(185, 300, 0);
    static readonly Vector3 building3 = new Vector3(330, 300, 0);

    public HubTests() {
        foreach (var type in typeof(Switch3).Assembly.GetTypes().Where(t => t.Name.EndsWith("Complete"))) {
            type.GetField("completed").SetValue(null, false);
        }
        Program.Load("Hub");
    }

    [Fact]
    public void ClickOnBuildingWithinReachLoadsItsLevel() {
        var log = new StringWriter();
        Console.SetOut(log);
        Assert.Empty(Program.Frame(null));
        // Every script sees building 2; only LoadLevel2 answers to its tag, though LoadLevel3 logs.
        Assert.Equal(new[] { "Level2" }, Program.Frame(building2));
        Assert.Contains("B3 Goshujin-Sama", log.ToString());
        Program.Load("Hub");
        var load3 = Program.scripts.OfType<LoadLevel3>().Single();
        load3.interactDistance = 5;
        Assert.Empty(Program.Frame(building3));
        load3.interactDistance = 10;
        Assert.Equal(new[] { "Level3" }, Program.Frame(building3));
    }

    [Fact]
    public void FinishedLevelTurnsItsEntranceGreen() {
        Assert.Contains("Switch3: RedLight RedarrowUp GreenarrowDown", Program.Lights());
        Program.Load("Level3");
        Program.Load("Hub");
        Assert.Contains("Switch3: GreenLight GreenarrowUp GreenarrowDown", Program.Lights());
        Assert.Contains("Switch4: RedLight RedarrowUp GreenarrowDown", Program.Lights());
    }
}
