/*
 * Returns the IDs of open stages as a plain uint array.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class ExtractOpenStagesResponse
    {
        public uint[] OpenStageIDs { get; set; }
    }
}
