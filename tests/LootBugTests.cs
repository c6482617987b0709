/*
 * Runs the example program, or the plugin's Awake alone with its bundle moved aside, and checks
 * what is printed to the redirected console.
 */
using System.Reflection;
using FamilyDiscordLootBug;
using Xunit;

public class LootBugTests
{
    private readonly StringWriter output = new StringWriter();

    public LootBugTests() => Console.SetOut(output);

    [Fact]
    public void WakesAndGivesASpawnedBugTheBundlesClips()
    {
        // The example's top-level statements form its entry point, which takes one string-array
        // argument.
        Assembly.Load("example").EntryPoint.Invoke(null, [Array.Empty<string>()]);

        Assert.Contains("The Loot Bug has awaken.", output.ToString());
        Assert.Contains("screech 0 4, angry 5, fly 3, chitter 3 6 8 1 2", output.ToString());
    }

    [Fact]
    public void LogsAnErrorWhenTheBundleIsMissing()
    {
        var bundle = Path.Combine(AppContext.BaseDirectory, "lootbug");
        // With the bundle moved aside, LoadFromFile finds no file; the finally moves it back even
        // if Awake throws, so other tests still find it.
        File.Move(bundle, bundle + ".away");
        try
        {
            typeof(LootBug).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LootBug(), null);
        }
        finally
        {
            File.Move(bundle + ".away", bundle);
        }
        var bug = new HoarderBugAI();
        typeof(HoarderBugAI).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bug, null);
        Assert.Null(bug.angryVoiceSFX);

        Assert.Contains("[Error: Family Discord Loot Bug] Failed to load asset bundle.", output.ToString());
    }
}
