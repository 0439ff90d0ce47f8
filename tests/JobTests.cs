/*
 * Drives the example's Load and Frame in process with console output captured, then checks the
 * printed lines and the engine stub's static state for quitting, banners, ad buttons, rewarded
 * alerts and cameras.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    private readonly StringWriter Output = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own writer.
    /// </summary>
    public JobTests() => Console.SetOut(Output);

    private string Play(int truck, params string[] lines)
    {
        Program.Load(truck);
        Array.ForEach(lines, Program.Frame);
        return Output.ToString();
    }

    [Fact]
    public void HoldingEscapeQuits()
    {
        Play(2, "Escape");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void BannerIsShownAndHiddenUnderOneName()
    {
        Assert.Equal("Banner shown: defaultBanner\nBanner hidden: defaultBanner\n", Play(1, "ADMOBBANNER", "ADMOBBANNERHIDE"));
    }

    [Fact]
    public void ButtonsAskForTheirAdsAndOtherCasesDoNothing()
    {
        // One line per enum name in declared order, eight in all, matching the eight buttons from
        // ADMOBINTERSTITIAL to RANDOM; the lowercase first name adds nothing.
        string shown = string.Concat(Enum.GetNames<AdsManager.AdTypeToShow>().Select(type => $"Ad shown: {type}\n"));
        Assert.Equal(shown + "Event logged: AD TEST\n", Play(0, "vungleinterstitial", "ADMOBINTERSTITIAL", "UNITYINTERSTITIAL", "APPLOVININTERSTITIAL", "VUNGLEINTERSTITIAL", "STARTAPP", "HEYZAPINTERSTITIAL", "ADCOLONY", "RANDOM", "FIREBASE"));
    }

    [Fact]
    public void RewardedAdShowsTheCashAlert()
    {
        // Only the ending is checked, because the rewarded-ad line printed by the stub comes
        // first.
        Assert.EndsWith("\nCongratulations!\nYou earned Cash\n", Play(0, "APPLOVINREWARDED"));
    }

    [Fact]
    public void CarCameraFollowsTheSavedTruckAndMapCameraLooksAtIt()
    {
        // Set to 0 first so that reading 1 shows the frame restored it.
        Time.timeScale = 0f;
        Play(1, "");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal([false, true, false], Program.Trucks.Select(truck => truck.activeSelf));
        Assert.Same(Program.Trucks[1].transform, Program.MapCamera.transform.facing);
    }
}
