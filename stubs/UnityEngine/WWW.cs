// Engine stand-in (not Unity): UnityEngine.WWW for file:// addresses only; the download server is
// replaced by the placeholder files in stubs/assets. The file is read at once.
using System;
using System.IO;

namespace UnityEngine {
	public class WWW {
		public byte[] bytes { get; }
		public string error { get; }

		public WWW(string url) {
			try {
				Uri address = new Uri(url);
				if (!address.IsFile) {
					throw new NotSupportedException("only file:// addresses can be fetched here");
				}
				bytes = File.ReadAllBytes(address.LocalPath);
			} catch (Exception e) {
				error = e.Message;
			}
		}
	}
}
