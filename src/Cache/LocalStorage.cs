/*
 * Stores cache entries for one player as encrypted JSON files in a per-player directory, under
 * either the temporary cache path or the persistent data path. The base cache class calls the
 * overridden hooks: _serializeAndWrite turns a value wrapper into JSON and encrypts it into the
 * stream, and _readAndDeserialize decrypts and parses it back. Both use a key string built from
 * the player id, so entries can only be read back with that same id.
 */
using Flaggs.Cache;
using Flaggs.Security;
using LitJson;
using System;
using System.IO;
using UnityEngine;

namespace Elsavio.Cache
{
    public class LocalStorage : AbstractFileCache
    {
        private readonly uint _playerId;

        public LocalStorage(uint playerId, bool temporary = true)
            : base(_getDirectoryPath(playerId, temporary), true)
        {
            // Zero is rejected, because both the directory and the encryption key are built from
            // the id.
            if (playerId == 0)
            {
                throw new InvalidOperationException();
            }
            _playerId = playerId;

            // ディレクトリの存在チェック
            string directoryPath = _getDirectoryPath(playerId, temporary);
            if (Directory.Exists(directoryPath) == false)
            {
                Directory.CreateDirectory(directoryPath);
            }

            // LitJson reads JSON numbers as double and cannot handle float, so floats are
            // converted on read and written out as double.
            JsonMapper.RegisterImporter<double, float>(delegate(double input)
            {
                return Convert.ToSingle(input);
            });

            JsonMapper.RegisterExporter<float>(delegate(float obj, JsonWriter writer)
            {
                writer.Write(Convert.ToDouble(obj));
            });
        }

        private static string _getDirectoryPath(uint playerId, bool temporary)
        {
            return string.Format("{0}/{1}/", temporary ? Application.temporaryCachePath : Application.persistentDataPath, playerId);
        }

        protected override DateTime _getCurrentDateTime()
        {
            return DateTime.Now;
        }

        protected override ValueWrapper<TValue> _readAndDeserialize<TValue>(Stream stream, string key)
        {
            Cryptography cryptography = new Cryptography(128);
            return JsonMapper.ToObject<ValueWrapper<TValue>>(cryptography.Decrypt(stream, _toString));
        }

        protected override void _serializeAndWrite<TValue>(Stream stream, string key, ValueWrapper<TValue> wrapper)
        {
            Cryptography cryptography = new Cryptography(128);
            cryptography.Encrypt(JsonMapper.ToJson(wrapper), _toString, stream);
        }

        private string _toString
        {
            get { return "2016-01-01 00-00-00 " + _playerId.ToString(); }
        }
    }
}
