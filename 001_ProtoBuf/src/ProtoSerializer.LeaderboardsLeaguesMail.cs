using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoModels;
using ProtoModels.Lead;

    public sealed partial class ProtoSerializer : TypeModel
    {
        /// <summary>
        /// Writes a leaderboard with the field numbers its reader uses, then any unknown fields it
        /// kept.
        /// </summary>
        static void Write(global::ProtoModels.Lead.SegmentedLeaderboard instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard), instance.GetType()); }
            string tmp0 = instance.name;
            if (tmp0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0, dest);
            }
            int tmp1 = instance.priority;if(tmp1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp1, dest);
            }
            List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange> tmp2 = instance.rankRange;
            if (tmp2 != null)
            {
                List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange>.Enumerator en = tmp2.GetEnumerator();
                while (en.MoveNext())
                { ProtoWriter.WriteFieldHeader(3, WireType.String, dest);SubItemToken tmp3 = ProtoWriter.StartSubItem(en.Current, dest);Write(en.Current, dest);ProtoWriter.EndSubItem(tmp3, dest); }
            }
            var tmp4 = instance.player;
            if (tmp4 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken tmp5 = ProtoWriter.StartSubItem(tmp4, dest);Write(tmp4, dest);ProtoWriter.EndSubItem(tmp5, dest);
            }
            var tmp6 = instance.winnings;
            if (tmp6 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken tmp7 = ProtoWriter.StartSubItem(tmp6, dest);Write(tmp6, dest);ProtoWriter.EndSubItem(tmp7, dest);
            }
            int tmp8 = instance.totalInLead;if(tmp8 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp8, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a SegmentedLeaderboard from the current message or sub-item. The passed instance,
        /// if any, is merged into rather than replaced. A message with no fields still yields a
        /// new, non-null object.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard Read(global::ProtoModels.Lead.SegmentedLeaderboard instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, so this
            // loop stops at the length boundary set by the caller's StartSubItem.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader before any child is read, so reference tracking
                    // sees it in the same order as the writer did.
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    var tmp0 = source.ReadString();
                    // A null string keeps the current value, so merging into an existing instance
                    // does not clear the name.
                    if (tmp0 != null) { instance.name = tmp0; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    instance.priority = source.ReadInt32();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    var tmp0 = instance.rankRange;
                    if(tmp0 == null) { tmp0 = new List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange>(); }
                    // The field number is saved so the loop below consumes every back-to-back
                    // entry with the same number in one pass. Entries split by other fields
                    // re-enter this branch and are appended to the same list.
                    int tmpFieldNumber = source.FieldNumber;
                    // Each rank range is its own length-prefixed sub-item. EndSubItem must follow
                    // the inner Read so the reader resumes exactly after that range's bytes.
                    do { List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange> tmp1 = tmp0; SubItemToken tmp5; tmp5 = ProtoReader.StartSubItem(source);global::ProtoModels.Lead.SegmentedLeaderboard.RankRange tmp4; tmp4 = Read((global::ProtoModels.Lead.SegmentedLeaderboard.RankRange)null, source);ProtoReader.EndSubItem(tmp5, source); tmp1.Add(tmp4); } while (source.TryReadFieldHeader(tmpFieldNumber));
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    // The current player, if set, is handed to the Ranking reader, so repeated
                    // field 4 entries merge into one object rather than overwriting it. The result
                    // is stored only when non-null.
                    var tmp2 = instance.player;SubItemToken tmp6;tmp6 = ProtoReader.StartSubItem(source);global::ProtoModels.Lead.Leaderboard.Ranking tmp7;tmp7 = Read(tmp2, source);ProtoReader.EndSubItem(tmp6, source);var tmp3 = tmp7;if(tmp3 != null) { instance.player = tmp3; }
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    // The winnings field is merged the same way as the player field.
                    var tmp2 = instance.winnings;SubItemToken tmp6;tmp6 = ProtoReader.StartSubItem(source);global::ProtoModels.Lead.Leaderboard.Prize tmp7;tmp7 = Read(tmp2, source);ProtoReader.EndSubItem(tmp6, source);var tmp3 = tmp7;if(tmp3 != null) { instance.winnings = tmp3; }
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    instance.totalInLead = source.ReadInt32();
                    continue;
                }
                // Unrecognised field numbers are kept as extension data on the instance rather
                // than dropped, so a later Write can emit them again.
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                source.AppendExtensionData(instance);
            }
            // This covers a zero-length sub-item or an empty stream, where the loop never runs.
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one rank range: its name, a single prizes sub-item and the repeated player
        /// rankings.
        /// </summary>
        static void Write(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange instance, ProtoWriter dest)
        {
            // Subclasses are rejected because only this exact type's fields would be written, and
            // the reader would rebuild the base type.
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange), instance.GetType()); }
            string tmp0 = instance.name;
            if (tmp0 != null)
            {if(tmp0 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0, dest);
            }}
            var tmp1 = instance.prizes;
            if (tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in, so the
                // nested Write must sit between them.
                SubItemToken tmp2 = ProtoWriter.StartSubItem(tmp1, dest);Write(tmp1, dest);ProtoWriter.EndSubItem(tmp2, dest);
            }
            List<global::ProtoModels.Lead.Leaderboard.Ranking> tmp3 = instance.players;
            if (tmp3 != null)
            {
                List<global::ProtoModels.Lead.Leaderboard.Ranking>.Enumerator en = tmp3.GetEnumerator();
                // Each player is written under its own field 3 header. The reader gathers
                // consecutive headers into one list, which keeps the order of the list.
                while (en.MoveNext())
                { ProtoWriter.WriteFieldHeader(3, WireType.String, dest);SubItemToken tmp4 = ProtoWriter.StartSubItem(en.Current, dest);Write(en.Current, dest);ProtoWriter.EndSubItem(tmp4, dest); }
            }
            // This re-emits any unknown fields captured when the object was read, after the known
            // fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a rank range. It follows the same lazy-creation and merge rules as the leaderboard
        /// reader.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard.RankRange Read(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) { instance.name = tmp0; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    // Existing prizes are merged into, so a second field 2 entry adds to the first
                    // instead of replacing it.
                    var tmp2 = instance.prizes;SubItemToken tmp6;tmp6 = ProtoReader.StartSubItem(source);global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes tmp7;tmp7 = Read(tmp2, source);ProtoReader.EndSubItem(tmp6, source);var tmp3 = tmp7;if(tmp3 != null) { instance.prizes = tmp3; }
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    var tmp0 = instance.players;
                    if(tmp0 == null) { tmp0 = new List<global::ProtoModels.Lead.Leaderboard.Ranking>(); }
                    int tmpFieldNumber = source.FieldNumber;
                    // Players are read into fresh Ranking objects (null is passed), so each entry
                    // in the list is a separate object.
                    do { List<global::ProtoModels.Lead.Leaderboard.Ranking> tmp1 = tmp0; SubItemToken tmp5; tmp5 = ProtoReader.StartSubItem(source);global::ProtoModels.Lead.Leaderboard.Ranking tmp4; tmp4 = Read((global::ProtoModels.Lead.Leaderboard.Ranking)null, source);ProtoReader.EndSubItem(tmp5, source); tmp1.Add(tmp4); } while (source.TryReadFieldHeader(tmpFieldNumber));
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
            return instance;
        }

        /// <summary>
        /// Writes the prize amounts. A zero amount is omitted entirely, so an all-zero Prizes
        /// object is written as an empty sub-item.
        /// </summary>
        static void Write(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes), instance.GetType()); }
            // Int32 values go out as varints. For example, 300 takes 2 bytes, while a negative
            // value such as -1 is sign-extended and always takes 10 bytes.
            int tmp0 = instance.gets_coins;if(tmp0 != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0, dest);
            }
            int tmp1 = instance.gest_cash;if(tmp1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp1, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads prize amounts. A field that is absent leaves the value the constructor gave it,
        /// which is how omitted zeros come back.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes Read(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes(), source); }
                    instance.gets_coins = source.ReadInt32();
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes(), source); }
                    instance.gest_cash = source.ReadInt32();
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes(), source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes(), source); }
            return instance;
        }
        /// <summary>
        /// Writes a leaderboard. No field of it is named, so all it carries is the extension data kept
        /// when it was read.
        /// </summary>
        static void Write(global::ProtoModels.Lead.Leaderboard instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.Leaderboard)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.Leaderboard), instance.GetType()); }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a leaderboard: every field is kept as extension data, so it round-trips.
        /// </summary>
        static global::ProtoModels.Lead.Leaderboard Read(global::ProtoModels.Lead.Leaderboard instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard(), source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one ranking. No field of it is named, so all it carries is the extension data kept
        /// when it was read.
        /// </summary>
        static void Write(global::ProtoModels.Lead.Leaderboard.Ranking instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.Leaderboard.Ranking)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.Leaderboard.Ranking), instance.GetType()); }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads one ranking: every field is kept as extension data, so it round-trips.
        /// </summary>
        static global::ProtoModels.Lead.Leaderboard.Ranking Read(global::ProtoModels.Lead.Leaderboard.Ranking instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Ranking(), source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Ranking(), source); }
            return instance;
        }

        /// <summary>
        /// Writes a prize. No field of it is named, so all it carries is the extension data kept
        /// when it was read.
        /// </summary>
        static void Write(global::ProtoModels.Lead.Leaderboard.Prize instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.Leaderboard.Prize)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.Leaderboard.Prize), instance.GetType()); }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a prize: every field is kept as extension data, so it round-trips.
        /// </summary>
        static global::ProtoModels.Lead.Leaderboard.Prize Read(global::ProtoModels.Lead.Leaderboard.Prize instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Prize(), source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Prize(), source); }
            return instance;
        }
        /// <summary>
        /// Writes a league and its members. Unknown fields are not carried here, because the reader
        /// below skips them.
        /// </summary>
        static void Write(global::ProtoModels.LeagueDAO instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.LeagueDAO)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.LeagueDAO), instance.GetType()); }
            List<global::ProtoModels.LeagueMemberDAO> tmp0 = instance.participants;
            if (tmp0 != null)
            {
                List<global::ProtoModels.LeagueMemberDAO>.Enumerator en = tmp0.GetEnumerator();
                while (en.MoveNext())
                { ProtoWriter.WriteFieldHeader(1, WireType.String, dest);SubItemToken tmp1 = ProtoWriter.StartSubItem(en.Current, dest);Write(en.Current, dest);ProtoWriter.EndSubItem(tmp1, dest); }
            }
            // Zero counts and times are omitted, so a zero value round-trips only if the type's
            // default is also zero.
            int tmp2 = instance.machesPlayed;if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2, dest);
            }
            // Times are 64-bit varints. A value written as 0 is indistinguishable from "never set"
            // when read back.
            long tmp3 = instance.nextMatchActiveTime;if(tmp3 != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp3, dest);
            }
            long tmp4 = instance.creationTime;if(tmp4 != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp4, dest);
            }
            int tmp5 = instance.leagueLevel;if(tmp5 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp5, dest);
            }
        }
        /// <summary>
        /// Reads a league. Repeated member entries are appended to any list the instance already
        /// holds.
        /// </summary>
        static global::ProtoModels.LeagueDAO Read(global::ProtoModels.LeagueDAO instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    var tmp0 = instance.participants;
                    // The original reference is kept so the code can tell whether a new list had
                    // to be made.
                    var tmp1 = tmp0;
                    if(tmp0 == null) { tmp0 = new List<global::ProtoModels.LeagueMemberDAO>(); }
                    int tmpFieldNumber = source.FieldNumber;
                    do { List<global::ProtoModels.LeagueMemberDAO> tmp2 = tmp0; SubItemToken tmp5; tmp5 = ProtoReader.StartSubItem(source);global::ProtoModels.LeagueMemberDAO tmp4; tmp4 = Read((global::ProtoModels.LeagueMemberDAO)null, source);ProtoReader.EndSubItem(tmp5, source); tmp2.Add(tmp4); } while (source.TryReadFieldHeader(tmpFieldNumber));
                    // The property is assigned only when a new list was created. An existing list
                    // has already been filled in place, so assigning it would be redundant.
                    tmp1 = ReferenceEquals(tmp1, tmp0) ? null : tmp0;if(tmp1 != null) { instance.participants = tmp1; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    instance.machesPlayed = source.ReadInt32();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    instance.nextMatchActiveTime = source.ReadInt64();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    instance.creationTime = source.ReadInt64();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    instance.leagueLevel = source.ReadInt32();
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                // Unknown fields are discarded here, unlike the leaderboard types, which keep them
                // as extension data.
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one league member. A false isHuman and zero numbers are left out.
        /// </summary>
        static void Write(global::ProtoModels.LeagueMemberDAO instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.LeagueMemberDAO)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.LeagueMemberDAO), instance.GetType()); }
            string tmp0 = instance.name;
            // Only null is left out. An empty name is written, so it reads back as empty rather
            // than as the default.
            if (tmp0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0, dest);
            }
            // Booleans are written only when true. A missing field 2 on read leaves isHuman at its
            // default.
            bool tmp1 = instance.isHuman;if(tmp1)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp1, dest);
            }
            int tmp2 = instance.flag;if(tmp2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2, dest);
            }
            int tmp3 = instance.wins;if(tmp3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp3, dest);
            }
            int tmp4 = instance.points;if(tmp4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp4, dest);
            }
            int tmp5 = instance.difficulty;if(tmp5 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp5, dest);
            }
            int tmp6 = instance.prevRank;if(tmp6 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp6, dest);
            }
        }
        /// <summary>
        /// Reads one league member. Each field simply overwrites the current value, so if a field
        /// number repeats, the last one wins.
        /// </summary>
        static global::ProtoModels.LeagueMemberDAO Read(global::ProtoModels.LeagueMemberDAO instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) { instance.name = tmp0; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.isHuman = source.ReadBoolean();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.flag = source.ReadInt32();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.wins = source.ReadInt32();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.points = source.ReadInt32();
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.difficulty = source.ReadInt32();
                    continue;
                }
                if (num == 7)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    instance.prevRank = source.ReadInt32();
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
            return instance;
        }

        /// <summary>
        /// Writes the mailbox as repeated field 1 entries, one sub-item per message, in list order.
        /// </summary>
        static void Write(global::ProtoModels.MailMessages instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.MailMessages)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MailMessages), instance.GetType()); }
            List<global::ProtoModels.MailMessages.Message> tmp0 = instance.messages;
            if (tmp0 != null)
            {
                List<global::ProtoModels.MailMessages.Message>.Enumerator en = tmp0.GetEnumerator();
                while (en.MoveNext())
                { ProtoWriter.WriteFieldHeader(1, WireType.String, dest);SubItemToken tmp1 = ProtoWriter.StartSubItem(en.Current, dest);Write(en.Current, dest);ProtoWriter.EndSubItem(tmp1, dest); }
            }
        }
        /// <summary>
        /// Reads the mailbox using the same append-and-assign-if-new list rule as the league
        /// reader.
        /// </summary>
        static global::ProtoModels.MailMessages Read(global::ProtoModels.MailMessages instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
                    var tmp0 = instance.messages;
                    var tmp1 = tmp0;
                    if(tmp0 == null) { tmp0 = new List<global::ProtoModels.MailMessages.Message>(); }
                    int tmpFieldNumber = source.FieldNumber;
                    do { List<global::ProtoModels.MailMessages.Message> tmp2 = tmp0; SubItemToken tmp5; tmp5 = ProtoReader.StartSubItem(source);global::ProtoModels.MailMessages.Message tmp4; tmp4 = Read((global::ProtoModels.MailMessages.Message)null, source);ProtoReader.EndSubItem(tmp5, source); tmp2.Add(tmp4); } while (source.TryReadFieldHeader(tmpFieldNumber));
                    // The messages property is assigned only when the list was created here.
                    tmp1 = ReferenceEquals(tmp1, tmp0) ? null : tmp0;if(tmp1 != null) { instance.messages = tmp1; }
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one mail message. Null strings are omitted, but empty strings are written. A
        /// false isRead and zero times are omitted.
        /// </summary>
        static void Write(global::ProtoModels.MailMessages.Message instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.MailMessages.Message)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MailMessages.Message), instance.GetType()); }
            string tmp0 = instance.senderName;
            if (tmp0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp0, dest);
            }
            string tmp1 = instance.text;
            if (tmp1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmp1, dest);
            }
            bool tmp2 = instance.isRead;if(tmp2)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp2, dest);
            }
            // timeReceived and timeRead are stored as raw Int64 values. The unit is whatever the
            // model uses, and 0 is not written.
            long tmp3 = instance.timeReceived;if(tmp3 != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp3, dest);
            }
            long tmp4 = instance.timeRead;if(tmp4 != 0L)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp4, dest);
            }
            string tmp5 = instance.action;
            if (tmp5 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(tmp5, dest);
            }
        }
        /// <summary>
        /// Reads one mail message. Fields that are missing keep their constructor values, and
        /// unknown fields are skipped.
        /// </summary>
        static global::ProtoModels.MailMessages.Message Read(global::ProtoModels.MailMessages.Message instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    // ReadString never yields null for a present field, so this check only guards
                    // the assignment pattern that the other readers share.
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) { instance.senderName = tmp0; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) { instance.text = tmp0; }
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    instance.isRead = source.ReadBoolean();
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    instance.timeReceived = source.ReadInt64();
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    instance.timeRead = source.ReadInt64();
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) { instance.action = tmp0; }
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
            return instance;
        }
    }
