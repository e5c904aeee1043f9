/*
 * Loads the character master data from a FlatBuffers file shipped in streaming assets and serves
 * lookups over it. Load reads the whole file and parses the root response. It then converts the
 * characters, actions, attributes, shadow characters and effects tables into dictionaries keyed by
 * ID, and the evolution types and level-up payments into arrays. Every getter reads those fields,
 * so Load must finish before any getter is called; until then they are null. setStart and setEnd
 * share two timestamp fields and log the real time elapsed between the two calls.
 */
using Flaggs.Extensions.Heam;
using Elsavio.WebApi;
using Elsavio.Core.WebApi.Response.Master;
using System.Collections.Generic;
using System;
using UniLinq;
using FlatBuffers;
using System.IO;
using System.Text;
using fenvanor.flat;

namespace Elsavio.Master
{
    public class CharacterMaster : IMaster
    {
        private const string kFlatFilePath =  "flatbuffers/master/CharacterMaster.bin";

        /// <summary>
        /// Load passes this folder and kFlatFilePath to Path.Combine to get the location it
        /// requests.
        /// </summary>
        static private string streamingPath = UnityEngine.Application.streamingAssetsPath;

        /// <summary>
        /// Filled once per Load from the characters table. Dictionary.Add throws on a duplicate
        /// key, so each table in the file must hold unique IDs.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Character> _characterCache;

        private System.Collections.Generic.Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Action> _actionCache;

        private System.Collections.Generic.Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Attribute> _attributeCache;

        private System.Collections.Generic.Dictionary<uint, Elsavio.Core.WebApi.Response.Master.ShadowCharacter> _shadowCharacterCache;

        private System.Collections.Generic.Dictionary<uint, Elsavio.Core.WebApi.Response.Master.CharacterEffect> _characterEffectCache;

        private Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[] _characterEvolutionType;

        private Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[] _actionLevelUpPayments;

        /// <summary>
        /// Parsed root kept after Load; the caches hold the results of Convert on its entries.
        /// </summary>
        private fenvanor.flat.CharacterMasterResponse _response;

        private float _t1;

        private float _t2;

        /// <summary>
        /// Records the start time that setEnd subtracts. If setEnd runs without a prior setStart,
        /// _t1 is still zero and the log shows the time since startup.
        /// </summary>
        public virtual void setStart()
        {
            _t1 = UnityEngine.Time.realtimeSinceStartup;
        }

        public virtual void setEnd()
        {
            _t2 = UnityEngine.Time.realtimeSinceStartup;
            UnityEngine.Debug.Log("### " + this.GetType().Name + " :" + (_t2 - _t1));
        }

        public virtual IObservable<Elsavio.Master.IMaster> Load(Elsavio.WebApi.IWebApiRequester webApiRequester)
        {
            // These locals shadow the _t1 and _t2 fields, so timing Load leaves any
            // setStart/setEnd pair undisturbed.
            var _t1 = UnityEngine.Time.realtimeSinceStartup;
            string path = System.IO.Path.Combine (streamingPath, kFlatFilePath);

            UnityEngine.WWW www = new UnityEngine.WWW(path);
            // Spins until the request completes, so the calling thread blocks and the buffer below
            // is built only from the finished download.
            while (!www.isDone) { }
            ByteBuffer _buf = new ByteBuffer(www.bytes);
            _response = fenvanor.flat.CharacterMasterResponse.GetRootAsCharacterMasterResponse(_buf);

            var _t2 = UnityEngine.Time.realtimeSinceStartup;
            UnityEngine.Debug.Log("### Load " + this.GetType().Name + " :" + (_t2 - _t1));

			{
				_characterCache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Character>();
				// Converts each flat entry into the response type and stores it by its ID; an
				// empty table leaves an empty dictionary.
				for (int i = 0; i < _response.CharactersLength; ++i) {
					fenvanor.flat.Character c = null;

					c = _response.GetCharacters (i);
					_characterCache.Add(c.ID, c.Convert());
				}
			}

			{
				_actionCache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Action>();
				for(int i = 0; i < _response.ActionsLength; ++i){
					fenvanor.flat.Action a = _response.GetActions(i);
					_actionCache.Add (a.ID, a.Convert ());
				}
			}
			{
				_attributeCache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Attribute>();
				for(int i = 0; i < _response.AttributesLength; ++i){
					fenvanor.flat.Attribute a = _response.GetAttributes(i);
					_attributeCache.Add (a.ID, a.Convert ());
				}
			}
			{
				_shadowCharacterCache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.ShadowCharacter>();
				for (int i = 0; i < _response.ShadowCharactersLength; ++i) {
					fenvanor.flat.ShadowCharacter c = _response.GetShadowCharacters (i);
					var a = c.Convert ();
					_shadowCharacterCache.Add(c.ID, a);
				}
			}

			{
				_characterEffectCache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.CharacterEffect>();
				for(int i = 0; i < _response.CharacterEffectsLength; ++i){
					fenvanor.flat.CharacterEffect c = _response.GetCharacterEffects(i);
					_characterEffectCache.Add (c.ID, c.Convert ());
				}
			}

			{
				// Kept as an array in file order because lookups filter on type and evolution
				// level together rather than on one ID.
				_characterEvolutionType = new Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[_response.CharacterEvolutionTypesLength];			
				for(int i=0; i<_response.CharacterEvolutionTypesLength; ++i){
					_characterEvolutionType[i] = _response.GetCharacterEvolutionTypes(i).Convert ();
				}
			}

			{
				_actionLevelUpPayments = new Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[_response.ActionLevelUpPaymentsLength];
				for(int i=0; i<_response.ActionLevelUpPaymentsLength; ++i){
					_actionLevelUpPayments[i] = _response.GetActionLevelUpPayments(i).Convert();
				}
			}


            // Return emits this instance at once and completes, since all the work above has
            // already run synchronously.
            return UniRx.Observable.Return(this as IMaster);
        }

        /// <summary>
        /// Indexes the dictionary directly, so an unknown id throws KeyNotFoundException.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.Character Get(uint id) {
            return _characterCache[id];
        }

        /// <summary>
        /// Linear scan that returns the first entry whose Type and EvolutionLevel both match, or
        /// the default value when none does.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType GetCharacterEvolutionType(ushort type, byte evolutionLevel) {
            return _characterEvolutionType.Where(cet => cet.Type == type && cet.EvolutionLevel == evolutionLevel).FirstOrDefault();
        }

        public Elsavio.Core.WebApi.Response.Master.Action GetAction(uint id) {
            return _actionCache[id];
        }

        /// <summary>
        /// Maps ids through the action dictionary indexer, which throws for any id that was not
        /// loaded.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.Action[] GetActions(System.Collections.Generic.IEnumerable<uint> ids) {
            return ids.ToArrayWithOptimization((id) => _actionCache[id]);
        }

        public Elsavio.Core.WebApi.Response.Master.Attribute GetAttribute(uint id) {
            return _attributeCache[id];
        }

        /// <summary>
        /// Builds a new array from the dictionary values on each call; the order follows dictionary
        /// enumeration, not ID.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.Attribute[] GetAttributes() {
            return _attributeCache.Values.ToArray();
        }

        public Elsavio.Core.WebApi.Response.Master.ShadowCharacter GetShadowCharacter(uint id) {
            return _shadowCharacterCache[id];
        }

        public Elsavio.Core.WebApi.Response.Master.CharacterEffect GetCharacterEffect(uint id) {
            // Unlike the other single lookups, a missing id yields null instead of an exception.
            return !_characterEffectCache.ContainsKey(id) ? null : _characterEffectCache[id];
        }

        public Elsavio.Core.WebApi.Response.Master.CharacterEffect[] GetCharacterEffects() {
            return _characterEffectCache.Values.ToArray();
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that writes into it changes what later
        /// callers see.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[] GetActionLevelUpPayments() {
            return _actionLevelUpPayments;
        }

		public virtual void ClearCache(){
		}
    }
}
