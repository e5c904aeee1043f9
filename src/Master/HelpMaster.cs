using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;
using Elsavio.WebApi.Request.Master;
using Elsavio.Core.WebApi.Request.Master;

using Flaggs.Security.File.Unity35;
using Flaggs.Random;
using UniLinq;

namespace Elsavio.Master
{
    public class HelpMaster : AbstractMaster<HelpMasterResponse>
    {
        public HelpMaster() : base()
        {
        }

        public HelpCategory[] GetHelpCategories()
        {
            return _response.HelpCategories;
        }

        public Tip LotTip()
        {
            // Picks one tip from the response array via the shared random generator.
            return GlobalContainer.RandomGenerator.Lot(_response.Tips);
        }
    }
}
