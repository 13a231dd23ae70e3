/*
 * Verifies LocalNotificationHelper's Java calls by capturing console output, which the stub Java
 * class writes for each static call and disposal.
 */
using System;
using System.IO;
using Quanelio.Android;
using Xunit;

public class LocalNotificationHelperTests
{
    /// <summary>
    /// Each helper call should dispose its Java class, printing this after the call.
    /// </summary>
    private static readonly string Disposed = Environment.NewLine + "com.quanelio.localnotification.Helper.Dispose()";

    private static string Printed(Action call)
    {
        StringWriter output = new StringWriter();
        TextWriter original = Console.Out;
        Console.SetOut(output);
        try
        {
            call();
        }
        finally
        {
            // Restoring in finally keeps a throwing call from leaving Console.Out redirected.
            Console.SetOut(original);
        }
        return output.ToString().Trim();
    }

    [Fact]
    public void AddCallsJavaAddWithArgumentsInOrder()
    {
        string printed = Printed(() =>
        {
            LocalNotificationHelper.Add(1, "reminders", TimeSpan.FromHours(2), "Energy full", "Come back and play", "chime", true, "app_icon", "Activity");
            LocalNotificationHelper.Add(2, "events", TimeSpan.FromSeconds(1.5), "Event", "Open", "", false, "icon", "Activity");
        });
        // Expected delay is in milliseconds (2 hours gives 7200000, 1.5 seconds 1500), the body
        // appears twice, and the bool becomes 1 or 0.
        Assert.Equal("com.quanelio.localnotification.Helper.Add(1, reminders, 7200000, Energy full, Come back and play, Come back and play, chime, 1, app_icon, Activity)" + Disposed + Environment.NewLine
            + "com.quanelio.localnotification.Helper.Add(2, events, 1500, Event, Open, Open, , 0, icon, Activity)" + Disposed, printed);
    }

    [Fact]
    public void CancelAllCallsJavaCancelAll()
    {
        Assert.Equal("com.quanelio.localnotification.Helper.CancelAll()" + Disposed, Printed(LocalNotificationHelper.CancelAll));
    }
}
