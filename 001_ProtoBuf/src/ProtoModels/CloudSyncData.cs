using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	public class CloudSyncData : Extensible
	{
		// The reader adds to this list and never stores a new one, so it must start made.
		public List<CloudSyncFile> files = new List<CloudSyncFile>();
		public int snapshotId;
		public string snapshotGUID;

		public class CloudSyncFile : Extensible
		{
			public string key;
			public int revision;
			public string guid;
			public string data;
		}
	}
}
