/*
 * Wraps the array of trainings returned for the training list.
 */
namespace Elsavio.Core.WebApi.Response.Training
{
    public class ListResponse
    {
        public Training[] Trainings { get; set; }
    }
}
