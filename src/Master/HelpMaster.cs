/*
 * Returns the response's help categories directly and draws one tip by passing the whole tip array
 * to the shared random generator's Lot.
 */
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;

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
            return GlobalContainer.RandomGenerator.Lot(_response.Tips);
        }
    }
}
