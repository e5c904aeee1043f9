/*
 * Request payload pairing a uint ItemID with the number of possessions to use.
 */
using UnityEngine;

namespace Elsavio.ElsavioDebug.Datas.Request
{
    public class PlayerItemUseRequest
    {
        public uint ItemID
        {
            get;
            set;
        }

        public uint UsePossessionsCount
        {
            get;
            set;
        }
    }
}
