/*
 * Request payload pairing a uint ItemID with the number of possessions to add.
 */
using UnityEngine;

namespace Elsavio.ElsavioDebug.Datas.Request
{
    public class PlayerItemGetRequest
    {
        public uint ItemID
        {
            get;
            set;
        }

        public uint AddPossessionsCount
        {
            get;
            set;
        }
    }
}
