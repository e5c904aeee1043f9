/*
 * One suggestion with a text key and separate external URLs for iOS and Android.
 */
namespace Elsavio.Core.WebApi.Response.Suggestion
{
    public class Suggestion
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public string IosExternalUrl { get; set; }
        public string AndroidExternalUrl { get; set; }
    }
}
