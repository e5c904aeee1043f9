using System.IO;
using System.Linq;
using Elsavio;
using GameServer;
using UniRx;
using UnityEngine;
using VoxelBusters.NativePlugins;

namespace Elsavio.Tests
{
    // The device's services as the game meets them (VoxelBusters stand-in).
    public class DeviceTests
    {
        [Fact]
        public void PurchaseIsLeftUnpaidAndTheGameReportsItFailed()
        {
            Host.Reset();
            var fixtures = Path.Combine(Path.GetTempPath(), "elsavio-device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(fixtures, "AimingLink"));
            File.WriteAllText(Path.Combine(fixtures, "AimingLink", "PreparePurchase.json"), "{ \"SessionID\": \"session-1\" }");
            // The earlier value is saved, even if it is null, so that later tests see the same
            // host setting as before.
            var previousHost = Environment.GetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING);
            try
            {
                using (var server = new FixtureServer(fixtures))
                {
                    Environment.SetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING, server.Url);
                    // Cleared after the host setting changes, so anything built from here on reads
                    // the fixture server's URL.
                    GlobalContainer.Clear();
                    new GameObject("ServiceManager").AddComponent<fenvanor.ServiceManager>();
                    var handler = new fenvanor.PurchaseHandler();
                    // Stays null until the observable reports, which is what the wait below
                    // checks.
                    bool? paid = null;
                    handler.buyProduct("gem_100", 1).Subscribe(result => paid = result);

                    Assert.True(Host.RunUntil(() => paid.HasValue, 10f));
                    Assert.False(paid.Value);
                    Assert.Equal("gem_100", NPBinding.Billing.Purchases.Last());
                    Assert.Contains(server.Requests, r => r.Path.EndsWith("AimingLink/PreparePurchase"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(GlobalContainer.WEB_API_HOST_SETTING, previousHost);
                Directory.Delete(fixtures, true);
            }
        }
    }
}
