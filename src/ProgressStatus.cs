/*
 * An immutable pair holding a current value and its maximum, both set only by the constructor.
 */
using UnityEngine;

namespace Elsavio
{
	public struct ProgressStatus
    {
        public readonly uint Current;
        public readonly uint Max;

		public ProgressStatus(uint current, uint max)
        {
            this.Current = current;
            this.Max = max;
        }
    }
}
