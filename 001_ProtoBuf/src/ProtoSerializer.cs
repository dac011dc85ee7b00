/*
 * Converts a fixed set of game data models to and from the protobuf wire format by hand, as a
 * protobuf-net TypeModel that the library drives through GetKeyImpl, Serialize and Deserialize.
 * GetKeyImpl turns a Type into its index in knownTypes, and both switches use that index to pick a
 * typed Write or Read overload, so the array order and the case numbers must agree. Each Write
 * emits a field header and a value per member, skipping most default values, and wraps nested
 * models in length-prefixed sub-items. Each Read loops over field headers until the reader reports
 * an end, and creates the object only when it first needs it. Container models recurse into the
 * element overloads: CarrerDAO reaches CarrerStageDAO, and CloudSyncInfo reaches CloudSyncFileInfo
 * and then CloudSyncFile.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoModels;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes a StageScore with the field numbers its Read uses; the score is a float on fixed32.
	/// </summary>
	private static void Write(ProtoModels.CareerScoreDAO.StageScore instance, ProtoWriter dest)
	{
		// The check compares exact types, so an instance of any derived type makes
		// ThrowUnexpectedSubtype throw before anything is written.
		if (instance.GetType() != typeof(ProtoModels.CareerScoreDAO.StageScore))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CareerScoreDAO.StageScore), instance.GetType());
		}
		string name = instance.name;
		// A null name writes nothing. Field 1 uses the length-delimited wire type, so its tag byte
		// is (1 << 3) | 2 = 10, followed by the length and the string bytes.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		float score = instance.score;
		// Zero is not written, so Read leaves the score as it was rather than setting it to 0. As
		// fixed32, field 2 has the tag (2 << 3) | 5 = 21, followed by exactly four bytes.
		if (score != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(score, dest);
		}
		int stars = instance.stars;
		if (stars != 0)
		{
			// Stars go as a varint: for stars = 3 the output is the tag (3 << 3) | 0 = 24 and then
			// the single byte 3.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(stars, dest);
		}
		long timestamp = instance.timestamp;
		if (timestamp != 0L)
		{
			// The timestamp is a 64-bit varint and is skipped when it is 0, like the other numbers
			// here.
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(timestamp, dest);
		}
	}

	/// <summary>
	/// Fills instance, or a new StageScore when instance is null, from fields in any order until
	/// ReadFieldHeader returns 0. That happens at the end of the stream or at the end of the
	/// current sub-item. A repeated field number overwrites the earlier value.
	/// </summary>
	private static ProtoModels.CareerScoreDAO.StageScore Read(ProtoModels.CareerScoreDAO.StageScore instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is built only when the first field arrives. It is passed to
				// NoteObject straight away, so the reader has it registered before any of its
				// fields are set.
				if (instance == null)
				{
					instance = new ProtoModels.CareerScoreDAO.StageScore();
					ProtoReader.NoteObject(instance, source);
				}
				string name = source.ReadString();
				// A null from ReadString keeps the current name instead of clearing it.
				if (name != null)
				{
					instance.name = name;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CareerScoreDAO.StageScore();
					ProtoReader.NoteObject(instance, source);
				}
				instance.score = source.ReadSingle();
				break;
			case 3:
				if (instance == null)
				{
					instance = new ProtoModels.CareerScoreDAO.StageScore();
					ProtoReader.NoteObject(instance, source);
				}
				instance.stars = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new ProtoModels.CareerScoreDAO.StageScore();
					ProtoReader.NoteObject(instance, source);
				}
				instance.timestamp = source.ReadInt64();
				break;
			// Unknown field numbers are skipped and dropped, so a later Write of this object will
			// not reproduce them.
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CareerScoreDAO.StageScore();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		// An empty message still yields a new object, so this Read never returns null. The nested
		// reads elsewhere in this class rely on getting an object back.
		if (instance == null)
		{
			instance = new ProtoModels.CareerScoreDAO.StageScore();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CarrerDAO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CarrerDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CarrerDAO), instance.GetType());
		}
		List<ProtoModels.CarrerStageDAO> stages = instance.stages;
		if (stages != null)
		{
			// Each stage gets its own field 1 header. StartSubItem opens a length-prefixed block,
			// the CarrerStageDAO Write fills its body, and EndSubItem completes it. A null list
			// and an empty list both write nothing, so the two cannot be told apart after reading.
			foreach (ProtoModels.CarrerStageDAO item in stages)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int flag = instance.flag;
		if (flag != 0)
		{
			// The flag is a plain int32 varint and is omitted when it is 0.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(flag, dest);
		}
		string name = instance.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
	}

	private static ProtoModels.CarrerDAO Read(ProtoModels.CarrerDAO instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CarrerDAO();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 1 is a repeated message. Each element is a length-prefixed block, and
				// TryReadFieldHeader keeps consuming elements while the next header is again field
				// 1.
				List<ProtoModels.CarrerStageDAO> stages = instance.stages;
				List<ProtoModels.CarrerStageDAO> oldStages = stages;
				if (stages == null)
				{
					stages = new List<ProtoModels.CarrerStageDAO>();
				}
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the nested Read create a fresh stage. StartSubItem limits
					// reading to the element's length, so the nested loop stops at the element's
					// end and not at the end of the outer message.
					ProtoModels.CarrerStageDAO item = Read((ProtoModels.CarrerStageDAO)null, source);
					ProtoReader.EndSubItem(token, source);
					stages.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// When the instance already had a stages list, items were appended to it in place,
				// so it is not assigned again. Only a freshly created list is stored back. Several
				// separate runs of field 1 therefore add up in one list.
				if (oldStages != stages)
				{
					instance.stages = stages;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerDAO();
					ProtoReader.NoteObject(instance, source);
				}
				instance.flag = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CarrerDAO();
					ProtoReader.NoteObject(instance, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					instance.name = name;
				}
				break;
			}
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerDAO();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CarrerDAO();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CarrerStageDAO instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CarrerStageDAO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CarrerStageDAO), instance.GetType());
		}
		string name = instance.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int stars = instance.stars;
		if (stars != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(stars, dest);
		}
		// bestScore is an int here, unlike the float score in StageScore, so it travels as a
		// varint and not as fixed32.
		int bestScore = instance.bestScore;
		if (bestScore != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bestScore, dest);
		}
		int timesPlayed = instance.timesPlayed;
		if (timesPlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(timesPlayed, dest);
		}
	}

	/// <summary>
	/// Uses the same field numbers 1 to 4 as its Write. Because every case creates the object on
	/// demand, a message whose only fields are unknown still yields an empty CarrerStageDAO.
	/// </summary>
	private static ProtoModels.CarrerStageDAO Read(ProtoModels.CarrerStageDAO instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CarrerStageDAO();
					ProtoReader.NoteObject(instance, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					instance.name = name;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerStageDAO();
					ProtoReader.NoteObject(instance, source);
				}
				instance.stars = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerStageDAO();
					ProtoReader.NoteObject(instance, source);
				}
				instance.bestScore = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerStageDAO();
					ProtoReader.NoteObject(instance, source);
				}
				instance.timesPlayed = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CarrerStageDAO();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CarrerStageDAO();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CharacterLookProperty instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CharacterLookProperty))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CharacterLookProperty), instance.GetType());
		}
		int type = instance.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		// An activeIndex of 0 is not written, so a stored 0 and a missing field look the same on
		// the wire.
		int activeIndex = instance.activeIndex;
		if (activeIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(activeIndex, dest);
		}
	}

	/// <summary>
	/// Reads type and activeIndex as plain int32 values; no range check is made on either of them.
	/// </summary>
	private static ProtoModels.CharacterLookProperty Read(ProtoModels.CharacterLookProperty instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new ProtoModels.CharacterLookProperty();
					ProtoReader.NoteObject(instance, source);
				}
				instance.type = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CharacterLookProperty();
					ProtoReader.NoteObject(instance, source);
				}
				instance.activeIndex = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CharacterLookProperty();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CharacterLookProperty();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CloudSyncData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CloudSyncData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CloudSyncData), instance.GetType());
		}
		List<ProtoModels.CloudSyncData.CloudSyncFile> files = instance.files;
		if (files != null)
		{
			// Each file becomes a separate field 1 sub-item written by the CloudSyncFile overload,
			// which adds that file's own extension data.
			foreach (ProtoModels.CloudSyncData.CloudSyncFile item in files)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int snapshotId = instance.snapshotId;
		if (snapshotId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(snapshotId, dest);
		}
		string snapshotGUID = instance.snapshotGUID;
		// Unlike the other strings in this class, snapshotGUID is also skipped when it is empty.
		// Read therefore leaves the field unchanged for both a null and an empty GUID.
		if (snapshotGUID != null && snapshotGUID != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(snapshotGUID, dest);
		}
		// Writes back any unknown fields that Read kept for this object, after the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoModels.CloudSyncData Read(ProtoModels.CloudSyncData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData();
					ProtoReader.NoteObject(instance, source);
				}
				List<ProtoModels.CloudSyncData.CloudSyncFile> files = instance.files;
				if (files == null)
				{
					files = new List<ProtoModels.CloudSyncData.CloudSyncFile>();
				}
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each file is read into a new CloudSyncFile inside its own sub-item.
					ProtoModels.CloudSyncData.CloudSyncFile item = Read((ProtoModels.CloudSyncData.CloudSyncFile)null, source);
					ProtoReader.EndSubItem(token, source);
					files.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData();
					ProtoReader.NoteObject(instance, source);
				}
				instance.snapshotId = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData();
					ProtoReader.NoteObject(instance, source);
				}
				string snapshotGUID = source.ReadString();
				if (snapshotGUID != null)
				{
					instance.snapshotGUID = snapshotGUID;
				}
				break;
			}
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown fields are kept on the object through AppendExtensionData instead of
				// being skipped, which lets Write emit them again.
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CloudSyncData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CloudSyncData.CloudSyncFile instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CloudSyncData.CloudSyncFile))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CloudSyncData.CloudSyncFile), instance.GetType());
		}
		string key = instance.key;
		if (key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(key, dest);
		}
		int value = instance.revision;
		// Revision is written even when it is 0, unlike every other number in this class, so field
		// 2 is always present. A revision of 0 is encoded as tag 16 and then the byte 0.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
		string guid = instance.guid;
		if (guid != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(guid, dest);
		}
		string data = instance.data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(data, dest);
		}
		// Unknown fields that were collected when this file was read are written after the four
		// known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoModels.CloudSyncData.CloudSyncFile Read(ProtoModels.CloudSyncData.CloudSyncFile instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData.CloudSyncFile();
					ProtoReader.NoteObject(instance, source);
				}
				string key = source.ReadString();
				if (key != null)
				{
					instance.key = key;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData.CloudSyncFile();
					ProtoReader.NoteObject(instance, source);
				}
				// A message without field 2 leaves revision at whatever the object already held.
				instance.revision = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData.CloudSyncFile();
					ProtoReader.NoteObject(instance, source);
				}
				string guid = source.ReadString();
				if (guid != null)
				{
					instance.guid = guid;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData.CloudSyncFile();
					ProtoReader.NoteObject(instance, source);
				}
				string data = source.ReadString();
				if (data != null)
				{
					instance.data = data;
				}
				break;
			}
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncData.CloudSyncFile();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CloudSyncData.CloudSyncFile();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the files list. Unlike CloudSyncData, no extension data is appended, and its
	/// Read skips unknown fields.
	/// </summary>
	private static void Write(ProtoModels.CloudSyncInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CloudSyncInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CloudSyncInfo), instance.GetType());
		}
		List<ProtoModels.CloudSyncInfo.CloudSyncFileInfo> files = instance.files;
		if (files != null)
		{
			foreach (ProtoModels.CloudSyncInfo.CloudSyncFileInfo item in files)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Only field 1 is known here; every other field number is skipped.
	/// </summary>
	private static ProtoModels.CloudSyncInfo Read(ProtoModels.CloudSyncInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo();
					ProtoReader.NoteObject(instance, source);
				}
				List<ProtoModels.CloudSyncInfo.CloudSyncFileInfo> files = instance.files;
				List<ProtoModels.CloudSyncInfo.CloudSyncFileInfo> oldFiles = files;
				if (files == null)
				{
					files = new List<ProtoModels.CloudSyncInfo.CloudSyncFileInfo>();
				}
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoModels.CloudSyncInfo.CloudSyncFileInfo item = Read((ProtoModels.CloudSyncInfo.CloudSyncFileInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					files.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				if (oldFiles != files)
				{
					instance.files = files;
				}
				break;
			}
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CloudSyncInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CloudSyncInfo.CloudSyncFileInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CloudSyncInfo.CloudSyncFileInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CloudSyncInfo.CloudSyncFileInfo), instance.GetType());
		}
		string filename = instance.filename;
		if (filename != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(filename, dest);
		}
		// The two nested CloudSyncFile values use separate field numbers, 2 and 3. Each is framed
		// as its own sub-item with its own token.
		ProtoModels.CloudSyncData.CloudSyncFile previousServerState = instance.previousServerState;
		if (previousServerState != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(previousServerState, dest);
			Write(previousServerState, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoModels.CloudSyncData.CloudSyncFile serverState = instance.serverState;
		if (serverState != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(serverState, dest);
			Write(serverState, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		string localGuid = instance.localGuid;
		if (localGuid != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(localGuid, dest);
		}
		bool isInConflict = instance.isInConflict;
		// False is the default and is not written. True goes out as tag (5 << 3) | 0 = 40,
		// followed by the varint 1.
		if (isInConflict)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isInConflict, dest);
		}
	}

	private static ProtoModels.CloudSyncInfo.CloudSyncFileInfo Read(ProtoModels.CloudSyncInfo.CloudSyncFileInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string filename = source.ReadString();
				if (filename != null)
				{
					instance.filename = filename;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				// The existing previousServerState is passed in, so a second field 2 merges into
				// the same object instead of replacing it. Read creates a new CloudSyncFile only
				// when the existing value is null.
				ProtoModels.CloudSyncData.CloudSyncFile previousServerState = Read(instance.previousServerState, source);
				ProtoReader.EndSubItem(token2, source);
				if (previousServerState != null)
				{
					instance.previousServerState = previousServerState;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				SubItemToken token = ProtoReader.StartSubItem(source);
				// serverState follows the same merge rule as field 2, and extension data from both
				// fields accumulates on the nested objects.
				ProtoModels.CloudSyncData.CloudSyncFile serverState = Read(instance.serverState, source);
				ProtoReader.EndSubItem(token, source);
				if (serverState != null)
				{
					instance.serverState = serverState;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string localGuid = source.ReadString();
				if (localGuid != null)
				{
					instance.localGuid = localGuid;
				}
				break;
			}
			case 5:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isInConflict = source.ReadBoolean();
				break;
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CloudSyncInfo.CloudSyncFileInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(ProtoModels.CombinationLeads instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoModels.CombinationLeads))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoModels.CombinationLeads), instance.GetType());
		}
		int competitionIndex = instance.competitionIndex;
		if (competitionIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(competitionIndex, dest);
		}
		// Segmented and non-segmented leaderboards go to fields 2 and 3 as repeated sub-items.
		// Each element is written through its Lead overload of Write.
		List<ProtoModels.Lead.SegmentedLeaderboard> segmentedLeaderboards = instance.segmentedLeaderboards;
		if (segmentedLeaderboards != null)
		{
			foreach (ProtoModels.Lead.SegmentedLeaderboard item in segmentedLeaderboards)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<ProtoModels.Lead.Leaderboard> nonSegmentedLeaderboards = instance.nonSegmentedLeaderboards;
		if (nonSegmentedLeaderboards != null)
		{
			foreach (ProtoModels.Lead.Leaderboard item in nonSegmentedLeaderboards)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		long compEndTimestamp = instance.compEndTimestamp;
		if (compEndTimestamp != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(compEndTimestamp, dest);
		}
		// Appends the unknown fields that Read stored on this object, so they survive a read and
		// write cycle.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoModels.CombinationLeads Read(ProtoModels.CombinationLeads instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new ProtoModels.CombinationLeads();
					ProtoReader.NoteObject(instance, source);
				}
				instance.competitionIndex = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CombinationLeads();
					ProtoReader.NoteObject(instance, source);
				}
				// The do-while consumes consecutive field 2 headers. A later, separate run of
				// field 2 appends to the same list.
				List<ProtoModels.Lead.SegmentedLeaderboard> segmentedLeaderboards = instance.segmentedLeaderboards;
				List<ProtoModels.Lead.SegmentedLeaderboard> oldSegmentedLeaderboards = segmentedLeaderboards;
				if (segmentedLeaderboards == null)
				{
					segmentedLeaderboards = new List<ProtoModels.Lead.SegmentedLeaderboard>();
				}
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoModels.Lead.SegmentedLeaderboard item = Read((ProtoModels.Lead.SegmentedLeaderboard)null, source);
					ProtoReader.EndSubItem(token, source);
					segmentedLeaderboards.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// Only a list created here is stored back; an existing one was added to in place.
				if (oldSegmentedLeaderboards != segmentedLeaderboards)
				{
					instance.segmentedLeaderboards = segmentedLeaderboards;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new ProtoModels.CombinationLeads();
					ProtoReader.NoteObject(instance, source);
				}
				List<ProtoModels.Lead.Leaderboard> nonSegmentedLeaderboards = instance.nonSegmentedLeaderboards;
				List<ProtoModels.Lead.Leaderboard> oldNonSegmentedLeaderboards = nonSegmentedLeaderboards;
				if (nonSegmentedLeaderboards == null)
				{
					nonSegmentedLeaderboards = new List<ProtoModels.Lead.Leaderboard>();
				}
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoModels.Lead.Leaderboard item = Read((ProtoModels.Lead.Leaderboard)null, source);
					ProtoReader.EndSubItem(token, source);
					nonSegmentedLeaderboards.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// Only a list created here is stored back; an existing one was added to in place.
				if (oldNonSegmentedLeaderboards != nonSegmentedLeaderboards)
				{
					instance.nonSegmentedLeaderboards = nonSegmentedLeaderboards;
				}
				break;
			}
			case 4:
				if (instance == null)
				{
					instance = new ProtoModels.CombinationLeads();
					ProtoReader.NoteObject(instance, source);
				}
				// compEndTimestamp is a 64-bit varint. Its Write skips 0, so a missing field
				// leaves the current value.
				instance.compEndTimestamp = source.ReadInt64();
				break;
			default:
				if (instance == null)
				{
					instance = new ProtoModels.CombinationLeads();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown fields are kept, matching the AppendExtensionData call in its Write.
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new ProtoModels.CombinationLeads();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The models this serializer knows; a type's key is its position here.
	/// </summary>
	private static readonly Type[] knownTypes = new Type[]
	{
		typeof(ProtoModels.CareerScoreDAO.StageScore),
		typeof(ProtoModels.CarrerDAO),
		typeof(ProtoModels.CarrerStageDAO),
		typeof(ProtoModels.CharacterLookProperty),
		typeof(ProtoModels.CloudSyncData),
		typeof(ProtoModels.CloudSyncData.CloudSyncFile),
		typeof(ProtoModels.CloudSyncInfo),
		typeof(ProtoModels.CloudSyncInfo.CloudSyncFileInfo),
		typeof(ProtoModels.CombinationLeads),
		typeof(ProtoModels.Lead.SegmentedLeaderboard),
		typeof(ProtoModels.Lead.SegmentedLeaderboard.RankRange),
		typeof(ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes),
		typeof(ProtoModels.Lead.Leaderboard),
		typeof(ProtoModels.Lead.Leaderboard.Ranking),
		typeof(ProtoModels.Lead.Leaderboard.Prize),
		typeof(ProtoModels.LeagueDAO),
		typeof(ProtoModels.LeagueMemberDAO),
		typeof(ProtoModels.MailMessages),
		typeof(ProtoModels.MailMessages.Message),
		typeof(ProtoModels.MessageAdConfigModel),
		typeof(ProtoModels.OwnedItemDAO),
		typeof(ProtoModels.OwnedItemsDAO),
		typeof(ProtoModels.Pid),
	};

	/// <summary>
	/// Array.IndexOf compares Type objects for equality, so only the exact types listed get a key
	/// in the range 0 to 22.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		// -1 tells TypeModel that the type is not one of these models.
		return Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// Casts value to the type at position key in knownTypes and calls the matching Write. The case
	/// numbers repeat that order, so inserting a type into the array without renumbering the cases
	/// would send values to the wrong overload and make the cast throw. A key outside 0 to 22
	/// writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		switch (key)
		{
		case 0:
			Write((ProtoModels.CareerScoreDAO.StageScore)value, dest);
			break;
		case 1:
			Write((ProtoModels.CarrerDAO)value, dest);
			break;
		case 2:
			Write((ProtoModels.CarrerStageDAO)value, dest);
			break;
		case 3:
			Write((ProtoModels.CharacterLookProperty)value, dest);
			break;
		case 4:
			Write((ProtoModels.CloudSyncData)value, dest);
			break;
		case 5:
			Write((ProtoModels.CloudSyncData.CloudSyncFile)value, dest);
			break;
		case 6:
			Write((ProtoModels.CloudSyncInfo)value, dest);
			break;
		case 7:
			Write((ProtoModels.CloudSyncInfo.CloudSyncFileInfo)value, dest);
			break;
		case 8:
			Write((ProtoModels.CombinationLeads)value, dest);
			break;
		case 9:
			Write((ProtoModels.Lead.SegmentedLeaderboard)value, dest);
			break;
		case 10:
			Write((ProtoModels.Lead.SegmentedLeaderboard.RankRange)value, dest);
			break;
		case 11:
			Write((ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes)value, dest);
			break;
		case 12:
			Write((ProtoModels.Lead.Leaderboard)value, dest);
			break;
		case 13:
			Write((ProtoModels.Lead.Leaderboard.Ranking)value, dest);
			break;
		case 14:
			Write((ProtoModels.Lead.Leaderboard.Prize)value, dest);
			break;
		case 15:
			Write((ProtoModels.LeagueDAO)value, dest);
			break;
		case 16:
			Write((ProtoModels.LeagueMemberDAO)value, dest);
			break;
		case 17:
			Write((ProtoModels.MailMessages)value, dest);
			break;
		case 18:
			Write((ProtoModels.MailMessages.Message)value, dest);
			break;
		case 19:
			Write((ProtoModels.MessageAdConfigModel)value, dest);
			break;
		case 20:
			Write((ProtoModels.OwnedItemDAO)value, dest);
			break;
		case 21:
			Write((ProtoModels.OwnedItemsDAO)value, dest);
			break;
		case 22:
			Write((ProtoModels.Pid)value, dest);
			break;
		}
	}

	/// <summary>
	/// Value is the existing object to fill, or null, and is passed on so that Read can merge
	/// fields into it. The result is that object or a new one. A key outside 0 to 22 returns null
	/// without reading anything.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		switch (key)
		{
		case 0:
			return Read((ProtoModels.CareerScoreDAO.StageScore)value, source);
		case 1:
			return Read((ProtoModels.CarrerDAO)value, source);
		case 2:
			return Read((ProtoModels.CarrerStageDAO)value, source);
		case 3:
			return Read((ProtoModels.CharacterLookProperty)value, source);
		case 4:
			return Read((ProtoModels.CloudSyncData)value, source);
		case 5:
			return Read((ProtoModels.CloudSyncData.CloudSyncFile)value, source);
		case 6:
			return Read((ProtoModels.CloudSyncInfo)value, source);
		case 7:
			return Read((ProtoModels.CloudSyncInfo.CloudSyncFileInfo)value, source);
		case 8:
			return Read((ProtoModels.CombinationLeads)value, source);
		case 9:
			return Read((ProtoModels.Lead.SegmentedLeaderboard)value, source);
		case 10:
			return Read((ProtoModels.Lead.SegmentedLeaderboard.RankRange)value, source);
		case 11:
			return Read((ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes)value, source);
		case 12:
			return Read((ProtoModels.Lead.Leaderboard)value, source);
		case 13:
			return Read((ProtoModels.Lead.Leaderboard.Ranking)value, source);
		case 14:
			return Read((ProtoModels.Lead.Leaderboard.Prize)value, source);
		case 15:
			return Read((ProtoModels.LeagueDAO)value, source);
		case 16:
			return Read((ProtoModels.LeagueMemberDAO)value, source);
		case 17:
			return Read((ProtoModels.MailMessages)value, source);
		case 18:
			return Read((ProtoModels.MailMessages.Message)value, source);
		case 19:
			return Read((ProtoModels.MessageAdConfigModel)value, source);
		case 20:
			return Read((ProtoModels.OwnedItemDAO)value, source);
		case 21:
			return Read((ProtoModels.OwnedItemsDAO)value, source);
		case 22:
			return Read((ProtoModels.Pid)value, source);
		default:
			return null;
		}
	}
}
