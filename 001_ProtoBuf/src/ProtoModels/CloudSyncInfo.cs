/*
 * Per-file cloud sync state: the server's previous and current file records, the local guid and a
 * conflict flag.
 */
using System.Collections.Generic;

namespace ProtoModels
{
	public class CloudSyncInfo
	{
		public List<CloudSyncFileInfo> files;

		public class CloudSyncFileInfo
		{
			public string filename;
			public CloudSyncData.CloudSyncFile previousServerState;
			public CloudSyncData.CloudSyncFile serverState;
			public string localGuid;
			public bool isInConflict;
		}
	}
}
