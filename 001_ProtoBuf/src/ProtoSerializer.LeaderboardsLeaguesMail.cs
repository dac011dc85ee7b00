/*
 * Converts leaderboard, league and mail models to and from protocol buffer bytes using
 * hand-written Write and Read overloads on a partial TypeModel. Each Write emits the members that
 * differ from their default as numbered fields in ascending order, and wraps nested messages and
 * list items in length-prefixed sub-items. The matching Read loops over field headers until the
 * current message or sub-item ends, and it dispatches on the field number, so the order of fields
 * on the wire does not matter. Nested types are handled by calling the overload for the member's
 * type, so writing a SegmentedLeaderboard descends into RankRange, Prizes, Ranking and Prize. The
 * leaderboard types keep unrecognized fields as extension data and write them back out, while the
 * league and mail types discard them.
 */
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
            // Only the exact class is accepted, because the field layout below covers only this
            // class's members. An instance of a derived class ends in ThrowUnexpectedSubtype
            // before any byte is written.
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard), instance.GetType()); }
            string name = instance.name;
            // A null name writes nothing, but an empty string is still written: header byte 0x0A
            // followed by a zero length. RankRange's writer handles this differently and drops
            // empty names.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            int priority = instance.priority;
            // Zero is treated as the default and is omitted, so the reader leaves priority at
            // whatever its object already holds. Example: 150 is written as header 0x10, then
            // varint bytes 0x96 0x01.
            if (priority != 0)
            {
                // A negative value takes ten varint bytes, because protobuf int32 varints are
                // sign-extended to 64 bits.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(priority, dest);
            }
            List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange> rankRange = instance.rankRange;
            if (rankRange != null)
            {
                // Each element becomes its own field-3 entry, so three ranges produce three
                // headers. A null list and an empty list both write nothing, so the reader cannot
                // tell them apart.
                foreach (global::ProtoModels.Lead.SegmentedLeaderboard.RankRange item in rankRange)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so that the
                    // sub-message's byte length can precede its content. The token must go back to
                    // the matching EndSubItem, with no other sub-item left open in between.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // player is a Leaderboard.Ranking. That type carries only extension data, so its bytes
            // are whatever was kept when it was read.
            var player = instance.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(player, dest);
                Write(player, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            var winnings = instance.winnings;
            if (winnings != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(winnings, dest);
                Write(winnings, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            int totalInLead = instance.totalInLead;
            if (totalInLead != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(totalInLead, dest);
            }
            // Unknown fields that Read saved are appended after all known fields, so a
            // read-then-write round trip keeps fields this code does not map.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero, which marks the end of the stream or of
        /// the enclosing sub-item. A non-null instance is filled in place, so fields absent from
        /// the bytes keep their old values. With a null instance, the object is made on the first
        /// field and registered through NoteObject before any value is stored in it.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard Read(global::ProtoModels.Lead.SegmentedLeaderboard instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The null check is repeated in every branch because any field may come first.
                    // The object is therefore created only once data actually arrives, or at the
                    // end if none does.
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    var name = source.ReadString();
                    // Only a null result is ignored. A zero-length string on the wire still
                    // replaces the old name.
                    if (name != null) { instance.name = name; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    // If the field appears more than once, each read overwrites priority, so the
                    // last occurrence wins.
                    instance.priority = source.ReadInt32();
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    var rankRange = instance.rankRange;
                    if (rankRange == null) { rankRange = new List<global::ProtoModels.Lead.SegmentedLeaderboard.RankRange>(); }
                    // The loop below consumes every back-to-back entry with this field number in
                    // one pass. Entries split by other fields re-enter this branch and are
                    // appended to the same list.
                    // Each rank range is its own length-prefixed sub-item. EndSubItem must follow
                    // the inner Read so the reader resumes exactly after that range's bytes.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each range is read into a fresh object because null is passed in, so it
                        // is never merged into an existing element.
                        global::ProtoModels.Lead.SegmentedLeaderboard.RankRange item = Read((global::ProtoModels.Lead.SegmentedLeaderboard.RankRange)null, source);
                        ProtoReader.EndSubItem(token, source);
                        rankRange.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
                if (num == 4)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing the current player lets a second field-4 entry merge into the same
                    // object instead of replacing it, following protobuf's rule for repeated
                    // singular messages.
                    global::ProtoModels.Lead.Leaderboard.Ranking player = Read(instance.player, source);
                    ProtoReader.EndSubItem(token, source);
                    // Read(Ranking) never returns null, because it creates an object even for an
                    // empty sub-item. This assignment therefore stores the object whenever player
                    // started out null.
                    if (player != null) { instance.player = player; }
                    continue;
                }
                if (num == 5)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Follows the same merge rule as player. An existing prize is extended, and an
                    // empty sub-item still yields a new Prize.
                    global::ProtoModels.Lead.Leaderboard.Prize winnings = Read(instance.winnings, source);
                    ProtoReader.EndSubItem(token, source);
                    if (winnings != null) { instance.winnings = winnings; }
                    continue;
                }
                if (num == 6)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                    // As with priority, a later field-6 entry overwrites an earlier one.
                    instance.totalInLead = source.ReadInt32();
                    continue;
                }
                // Any other field number is stored raw on the instance through
                // AppendExtensionData, and the Write overload emits it again after the known
                // fields.
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
                source.AppendExtensionData(instance);
            }
            // This point is reached with a null instance only when no field was read at all, for
            // example in a zero-length sub-item. Callers therefore always get an object back.
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard(), source); }
            return instance;
        }

        /// <summary>
        /// Writes a rank range as an optional name, an optional prizes sub-message, and one field-3
        /// sub-message per player, followed by any kept unknown fields.
        /// </summary>
        static void Write(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange instance, ProtoWriter dest)
        {
            // Derived classes are rejected for the same reason as in the leaderboard writer: only
            // this class's fields are mapped.
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange), instance.GetType()); }
            string name = instance.name;
            // Both null and empty names are skipped here. An empty name is therefore not sent, and
            // the reader's object keeps its prior or default name.
            if (name != null && name != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            var prizes = instance.prizes;
            if (prizes != null)
            {
                // prizes is a Prizes sub-message, written as a length prefix followed by the two
                // int32 amounts.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(prizes, dest);
                Write(prizes, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            List<global::ProtoModels.Lead.Leaderboard.Ranking> players = instance.players;
            if (players != null)
            {
                // Each ranking is written as a separate length-delimited field 3, in list order.
                // The reader appends the entries in the same order.
                foreach (global::ProtoModels.Lead.Leaderboard.Ranking item in players)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a rank range with the same lazy-creation and merge rules as the leaderboard
        /// reader. Unmapped field numbers are kept as extension data.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard.RankRange Read(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    var name = source.ReadString();
                    // A zero-length string on the wire is assigned; only a null result is skipped.
                    if (name != null) { instance.name = name; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // A repeated field 2 merges into the prizes already held instead of replacing
                    // them.
                    global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes prizes = Read(instance.prizes, source);
                    ProtoReader.EndSubItem(token, source);
                    if (prizes != null) { instance.prizes = prizes; }
                    continue;
                }
                if (num == 3)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                    var players = instance.players;
                    if (players == null) { players = new List<global::ProtoModels.Lead.Leaderboard.Ranking>(); }
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry is read into a new Ranking, and all of that ranking's fields
                        // become extension data.
                        global::ProtoModels.Lead.Leaderboard.Ranking item = Read((global::ProtoModels.Lead.Leaderboard.Ranking)null, source);
                        ProtoReader.EndSubItem(token, source);
                        players.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
                // Unknown fields are kept so that Write(RankRange) can emit them again.
                source.AppendExtensionData(instance);
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange(), source); }
            return instance;
        }

        /// <summary>
        /// Both amounts are plain int32 varints, skipped when zero. Example: gets_coins 500 writes
        /// header 0x08, then bytes 0xF4 0x03.
        /// </summary>
        static void Write(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes), instance.GetType()); }
            int gets_coins = instance.gets_coins;
            if (gets_coins != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(gets_coins, dest);
            }
            // gest_cash goes to field 2. Header 0x10 is followed by its varint.
            int gest_cash = instance.gest_cash;
            if (gest_cash != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(gest_cash, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the two amounts by field number. A later duplicate overwrites an earlier one, and
        /// other numbers are kept as extension data.
        /// </summary>
        static global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes Read(global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.SegmentedLeaderboard.RankRange.Prizes(), source); }
                    // A value that was omitted because it was zero is simply never assigned, so
                    // the object keeps its existing amount.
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
                // Unmapped fields are preserved so the prizes round-trip unchanged.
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
            // The exact-type check still applies, even though nothing but extension data is
            // written.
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
                // There is no dispatch on the number: every field, whatever its number, goes to
                // extension data.
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard(), source); }
                source.AppendExtensionData(instance);
            }
            // An empty message still yields a new Leaderboard rather than null.
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one ranking. No field of it is named, so all it carries is the extension data kept
        /// when it was read.
        /// </summary>
        static void Write(global::ProtoModels.Lead.Leaderboard.Ranking instance, ProtoWriter dest)
        {
            // A derived Ranking is rejected, even though no named field is written.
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
                // Every field of a ranking is stored raw, so a SegmentedLeaderboard's player and
                // players entries carry exactly the bytes that were read.
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Ranking(), source); }
                source.AppendExtensionData(instance);
            }
            // A zero-length ranking sub-item still produces an object, which the callers above
            // store or add to their list.
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Ranking(), source); }
            return instance;
        }

        /// <summary>
        /// Writes a prize. No field of it is named, so all it carries is the extension data kept
        /// when it was read.
        /// </summary>
        static void Write(global::ProtoModels.Lead.Leaderboard.Prize instance, ProtoWriter dest)
        {
            // A derived Prize is rejected before its extension data is written.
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
                // All fields become extension data, so winnings round-trip byte for byte through
                // Write(Prize).
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Prize(), source); }
                source.AppendExtensionData(instance);
            }
            // An empty prize sub-item still returns a new Prize.
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.Lead.Leaderboard.Prize(), source); }
            return instance;
        }
        /// <summary>
        /// Writes participants as repeated sub-messages, followed by the match count, two 64-bit
        /// times and the level, with zero values skipped. No extension data is written, because the
        /// matching Read discards unknown fields.
        /// </summary>
        static void Write(global::ProtoModels.LeagueDAO instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.LeagueDAO)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.LeagueDAO), instance.GetType()); }
            List<global::ProtoModels.LeagueMemberDAO> participants = instance.participants;
            if (participants != null)
            {
                foreach (global::ProtoModels.LeagueMemberDAO item in participants)
                {
                    // Every participant is its own length-delimited field 1, written in list
                    // order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            int machesPlayed = instance.machesPlayed;
            if (machesPlayed != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(machesPlayed, dest);
            }
            long nextMatchActiveTime = instance.nextMatchActiveTime;
            // Int64 values are also written as varints. A value of 0 cannot be told apart from an
            // unset value and is not written.
            if (nextMatchActiveTime != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(nextMatchActiveTime, dest);
            }
            long creationTime = instance.creationTime;
            if (creationTime != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(creationTime, dest);
            }
            int leagueLevel = instance.leagueLevel;
            if (leagueLevel != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(leagueLevel, dest);
            }
        }
        /// <summary>
        /// Reads a league. Field numbers 1 to 5 are mapped, and every other field is skipped, so it
        /// is not preserved.
        /// </summary>
        static global::ProtoModels.LeagueDAO Read(global::ProtoModels.LeagueDAO instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
                    var participants = instance.participants;
                    // oldParticipants records whether a list already existed. That lets the code
                    // attach a list created on the next line to the instance once the loop ends.
                    var oldParticipants = participants;
                    if (participants == null) { participants = new List<global::ProtoModels.LeagueMemberDAO>(); }
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each member is read into a new object and added, so members from
                        // separate runs of field 1 accumulate in one list.
                        global::ProtoModels.LeagueMemberDAO item = Read((global::ProtoModels.LeagueMemberDAO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        participants.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    // The list is assigned only when it was created here. An existing list was
                    // appended to in place, so assigning it again is not needed.
                    if (!ReferenceEquals(oldParticipants, participants)) { instance.participants = participants; }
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
                // Unlike the leaderboard readers, this reader skips unknown fields and loses them,
                // so writing the league back drops them.
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueDAO(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one league member as up to seven scalar fields. A null name, a false isHuman and
        /// zero numbers are left out, and no extension data is written.
        /// </summary>
        static void Write(global::ProtoModels.LeagueMemberDAO instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.LeagueMemberDAO)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.LeagueMemberDAO), instance.GetType()); }
            string name = instance.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            bool isHuman = instance.isHuman;
            // Only true is written. A false value writes nothing, so the reader's object keeps
            // whatever isHuman it already had.
            if (isHuman)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isHuman, dest);
            }
            int flag = instance.flag;
            if (flag != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(flag, dest);
            }
            int wins = instance.wins;
            if (wins != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(wins, dest);
            }
            int points = instance.points;
            if (points != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(points, dest);
            }
            int difficulty = instance.difficulty;
            if (difficulty != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(difficulty, dest);
            }
            // prevRank 0 is omitted like the other numbers, so it is indistinguishable from an
            // unset value.
            int prevRank = instance.prevRank;
            if (prevRank != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(prevRank, dest);
            }
        }
        /// <summary>
        /// Reads a member by field number into the given or a newly made object. Later duplicates
        /// overwrite earlier ones, and unmapped numbers are skipped.
        /// </summary>
        static global::ProtoModels.LeagueMemberDAO Read(global::ProtoModels.LeagueMemberDAO instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    var name = source.ReadString();
                    // Only a null result is ignored. An empty string replaces the old name.
                    if (name != null) { instance.name = name; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
                    // The boolean is read as a varint, so any non-zero value becomes true.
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
                // Unknown fields are discarded, because this type keeps no extension data.
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.LeagueMemberDAO(), source); }
            return instance;
        }

        /// <summary>
        /// Writes every message as a length-delimited field 1 in list order. A null or empty list
        /// writes nothing, and no other fields exist.
        /// </summary>
        static void Write(global::ProtoModels.MailMessages instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.MailMessages)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MailMessages), instance.GetType()); }
            List<global::ProtoModels.MailMessages.Message> messages = instance.messages;
            if (messages != null)
            {
                foreach (global::ProtoModels.MailMessages.Message item in messages)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        /// <summary>
        /// Reads repeated field-1 messages into the message list, creating the list only if none
        /// exists. Other field numbers are skipped.
        /// </summary>
        static global::ProtoModels.MailMessages Read(global::ProtoModels.MailMessages instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
                    var messages = instance.messages;
                    // The original reference lets the code assign a newly created list back after
                    // the loop, while leaving an existing list in place.
                    var oldMessages = messages;
                    if (messages == null) { messages = new List<global::ProtoModels.MailMessages.Message>(); }
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each message is read into a new object, never merged into an existing
                        // entry.
                        global::ProtoModels.MailMessages.Message item = Read((global::ProtoModels.MailMessages.Message)null, source);
                        ProtoReader.EndSubItem(token, source);
                        messages.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    // This assignment runs only when the list was created above. Otherwise the
                    // items were added to the list the instance already held.
                    if (!ReferenceEquals(oldMessages, messages)) { instance.messages = messages; }
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages(), source); }
            return instance;
        }

        /// <summary>
        /// Writes one mail message. Null strings, a false isRead and zero times are omitted, and no
        /// extension data is written.
        /// </summary>
        static void Write(global::ProtoModels.MailMessages.Message instance, ProtoWriter dest)
        {
            if(instance.GetType() != typeof(global::ProtoModels.MailMessages.Message)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MailMessages.Message), instance.GetType()); }
            string senderName = instance.senderName;
            if (senderName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(senderName, dest);
            }
            string text = instance.text;
            if (text != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(text, dest);
            }
            // Only true is written, so a read message sends field 3 as header 0x18 followed by the
            // byte 0x01.
            bool isRead = instance.isRead;
            if (isRead)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isRead, dest);
            }
            // The two times are 64-bit varints, and each is written only when non-zero.
            long timeReceived = instance.timeReceived;
            if (timeReceived != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(timeReceived, dest);
            }
            long timeRead = instance.timeRead;
            if (timeRead != 0L)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt64(timeRead, dest);
            }
            string action = instance.action;
            if (action != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(action, dest);
            }
        }
        /// <summary>
        /// Reads a mail message field by field into the given or a new object. A later duplicate
        /// overwrites an earlier one, and unmapped numbers are skipped.
        /// </summary>
        static global::ProtoModels.MailMessages.Message Read(global::ProtoModels.MailMessages.Message instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    var senderName = source.ReadString();
                    if (senderName != null) { instance.senderName = senderName; }
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                    var text = source.ReadString();
                    // A zero-length text is assigned as empty; only a null result is ignored.
                    if (text != null) { instance.text = text; }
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
                    var action = source.ReadString();
                    if (action != null) { instance.action = action; }
                    continue;
                }
                if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
                // Unknown fields are discarded, so they do not survive a round trip through this
                // type.
                source.SkipField();
            }
            if (instance == null) { ProtoReader.NoteObject(instance = new global::ProtoModels.MailMessages.Message(), source); }
            return instance;
        }
    }
