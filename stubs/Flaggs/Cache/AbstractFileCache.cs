// Stand-in for Flaggs.Cache (in-house framework): a file cache, one file a key in a directory, each value stored with its
// version and expiry; the subclass decides how a ValueWrapper is written to and read from the file.
using System;
using System.IO;

namespace Flaggs.Cache
{
	public abstract class AbstractFileCache
	{
		private static readonly object _fileLock = new object();
		private readonly string _directoryPath;
		private readonly bool _autoCreateDirectory;

		// With autoCreateDirectory the directory is created when the first value is written.
		protected AbstractFileCache(string directoryPath, bool autoCreateDirectory)
		{
			_directoryPath = directoryPath;
			_autoCreateDirectory = autoCreateDirectory;
		}

		protected abstract DateTime _getCurrentDateTime();

		protected abstract ValueWrapper<TValue> _readAndDeserialize<TValue>(Stream stream, string key);

		protected abstract void _serializeAndWrite<TValue>(Stream stream, string key, ValueWrapper<TValue> wrapper);

		// Stores a value that never expires.
		public void Set<TValue>(string key, TValue value)
		{
			_write(key, new ValueWrapper<TValue> { Value = value });
		}

		// Stores a value that is gone once lifetime has passed.
		public void Set<TValue>(string key, TValue value, string version, TimeSpan lifetime)
		{
			_write(key, new ValueWrapper<TValue> { Value = value, Version = version, ExpiresAt = (_getCurrentDateTime() + lifetime).Ticks });
		}

		// The stored value, or null when there is none or it has expired (an expired file is deleted).
		public TValue GetReferenceType<TValue>(string key) where TValue : class
		{
			ValueWrapper<TValue> wrapper = _read<TValue>(key);
			return wrapper == null ? null : wrapper.Value;
		}

		// Deletes the value; false when there was none.
		public bool Clear(string key)
		{
			lock (_fileLock)
			{
				string path = _filePath(key);
				if (!File.Exists(path))
				{
					return false;
				}
				File.Delete(path);
				return true;
			}
		}

		private string _filePath(string key)
		{
			return Path.Combine(_directoryPath, key);
		}

		private void _write<TValue>(string key, ValueWrapper<TValue> wrapper)
		{
			lock (_fileLock)
			{
				if (_autoCreateDirectory)
				{
					Directory.CreateDirectory(_directoryPath);
				}
				using (var stream = new FileStream(_filePath(key), FileMode.Create, FileAccess.Write))
				{
					_serializeAndWrite(stream, key, wrapper);
				}
			}
		}

		private ValueWrapper<TValue> _read<TValue>(string key)
		{
			lock (_fileLock)
			{
				string path = _filePath(key);
				if (!File.Exists(path))
				{
					return null;
				}
				ValueWrapper<TValue> wrapper;
				using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					wrapper = _readAndDeserialize<TValue>(stream, key);
				}
				if (wrapper == null)
				{
					return null;
				}
				if (wrapper.ExpiresAt != 0 && _getCurrentDateTime().Ticks >= wrapper.ExpiresAt)
				{
					File.Delete(path);
					return null;
				}
				return wrapper;
			}
		}
	}
}
