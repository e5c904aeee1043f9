/*
 * Carries one animation request: which character animation to play, an optional animation name
 * suffix, and whether it loops.
 */
using UniRx;
using Flaggs.Extensions.Heam;
using Elsavio.MonoBehaviours;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.Game;
using UniLinq;

namespace Elsavio.Character {
	public struct CharacterAnimationEvent {
		public Elsavio.Core.Game.Character.CharacterAnimation CharacterAnimation { get; set; }
		public string AnimationNameSuffix { get; set; }
		public bool Loop { get; set; }
	}
}
