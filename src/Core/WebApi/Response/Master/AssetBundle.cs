/*
 * One asset bundle record: a uint ID, a Step and a ResourceType from the game asset bundle
 * namespace, a uint version and the bundle name.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using System;
    using Elsavio.Core.Game.AssetBundle;
    public class AssetBundle {
        public AssetBundle() {
        }
        public uint ID { get; set; }
        public Step Step { get; set; }
        public ResourceType ResourceType { get; set; }
        public uint Version { get; set; }
        public string BundleName { get; set; }
    }
}
