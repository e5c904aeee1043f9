/*
 * Reports only whether confirming the tutorial succeeded.
 */
namespace Elsavio.Core.WebApi.Response.Players
{
    public class ConfirmTutorialResponse
    {
        public bool Success { get; set; }
    }
}
