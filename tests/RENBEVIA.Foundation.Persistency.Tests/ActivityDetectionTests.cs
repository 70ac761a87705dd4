using System.Collections.Concurrent;
using RENBEVIA.Foundation.ActivityDetection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using Manager = RENBEVIA.Foundation.ActivityDetection.Droid.ActivityDetectionManager;

namespace RENBEVIA.Foundation.Persistency.Tests;

public class ActivityDetectionTests
{
    [Fact]
    public async Task ANewActivityIsReportedOnceAndStoppingResetsIt()
    {
        var service = Foundation.Resolve<IActivityDetectionService>();
        var reported = new ConcurrentQueue<MotionInformation>();
        var twoReported = new TaskCompletionSource();
        service.MotionInformationChanged += (_, motion) =>
        {
            reported.Enqueue(motion);
            if (reported.Count == 2) twoReported.TrySetResult();
        };

        // What the intent service hands on from the OS; the repeat is dropped.
        var manager = Assert.IsType<Manager>(service);
        manager.OnMotionInformationChanged(MotionInformation.Bike);
        manager.OnMotionInformationChanged(MotionInformation.Bike);
        manager.OnMotionInformationChanged(MotionInformation.Car);
        await twoReported.Task.WaitAsync(TimeSpan.FromSeconds(5));
        await Task.Delay(100);

        Assert.Equal(new[] { MotionInformation.Car, MotionInformation.Bike }, reported.Order());
        Assert.Equal(MotionInformation.Car, service.CurrentMotionInformation);
        Assert.True(await service.StopActivityDetection(default));
        Assert.Equal(MotionInformation.NoData, service.CurrentMotionInformation);
    }
}
