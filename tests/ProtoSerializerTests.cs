/*
 * Checks ProtoSerializer on the ProtoModels types: round trips, merging into existing instances,
 * unknown-field retention, refused subtypes and enum values, and which default values are left off
 * the wire. Bytes serializes a model to an array and Read deserializes, optionally into an
 * existing object. AssertRoundTrip combines them, comparing a JSON rendering of both objects and
 * requiring the copy to re-serialize to the same bytes. Concat builds hand-made messages by
 * appending byte arrays, mostly to put UnknownField after known fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using ProtoBuf;
using ProtoModels;
using ProtoModels.Lead;
using Xunit;

public class ProtoSerializerTests
{
    // Field 99 as a varint holding 5: a field no model knows.
    static readonly byte[] UnknownField = { 0x98, 0x06, 0x05 };

    /// <summary>
    /// Each call uses a new serializer and stream, so no state carries between encodings.
    /// </summary>
    static byte[] Bytes(object model)
    {
        var stream = new MemoryStream();
        new ProtoSerializer().Serialize(stream, model);
        return stream.ToArray();
    }

    /// <summary>
    /// Passing into makes the serializer merge the bytes into that object and return it, as the
    /// merge test checks.
    /// </summary>
    static T Read<T>(byte[] bytes, T into = null) where T : class
    {
        return (T)new ProtoSerializer().Deserialize(new MemoryStream(bytes), into, typeof(T));
    }

    /// <summary>
    /// The JSON comparison checks every serialized property matched, and the byte comparison checks
    /// the copy encodes identically, so a field lost in either direction fails.
    /// </summary>
    static void AssertRoundTrip<T>(T model) where T : class
    {
        byte[] bytes = Bytes(model);
        T back = Read<T>(bytes);
        Assert.NotSame(model, back);
        Assert.Equal(JsonConvert.SerializeObject(model), JsonConvert.SerializeObject(back));
        Assert.Equal(bytes, Bytes(back));
    }

    static byte[] Concat(params byte[][] parts)
    {
        var stream = new MemoryStream();
        foreach (var part in parts)
            stream.Write(part, 0, part.Length);
        return stream.ToArray();
    }

    [Fact]
    public void CareerRoundTrips()
    {
        AssertRoundTrip(new CarrerDAO
        {
            flag = 3,
            name = "career",
            stages = new List<CarrerStageDAO> { new CarrerStageDAO { name = "s1", stars = 2, bestScore = 120, timesPlayed = 4 }, new CarrerStageDAO { name = "s2" } }
        });
        AssertRoundTrip(new CareerScoreDAO.StageScore { name = "s1", score = 12.5f, stars = 3, timestamp = 1700000000000L });
    }

    [Fact]
    public void CloudSyncRoundTrips()
    {
        AssertRoundTrip(new CloudSyncData
        {
            snapshotId = 7,
            snapshotGUID = "g",
            files = new List<CloudSyncData.CloudSyncFile> { new CloudSyncData.CloudSyncFile { key = "k", revision = 2, guid = "fg", data = "d" } }
        });
        AssertRoundTrip(new CloudSyncInfo
        {
            files = new List<CloudSyncInfo.CloudSyncFileInfo>
            {
                new CloudSyncInfo.CloudSyncFileInfo
                {
                    filename = "f",
                    localGuid = "l",
                    isInConflict = true,
                    previousServerState = new CloudSyncData.CloudSyncFile { key = "p", revision = 1 },
                    serverState = new CloudSyncData.CloudSyncFile { key = "s", revision = 2 }
                }
            }
        });
    }

    [Fact]
    public void LeaderboardsRoundTripWithTheirKeptFields()
    {
        // Each of these is read from UnknownField alone, so it carries that field and nothing else
        // when nested inside the boards below.
        var ranking = Read<Leaderboard.Ranking>(UnknownField);
        var prize = Read<Leaderboard.Prize>(UnknownField);
        var model = new CombinationLeads
        {
            competitionIndex = 2,
            compEndTimestamp = 99999L,
            nonSegmentedLeaderboards = new List<Leaderboard> { Read<Leaderboard>(UnknownField) },
            segmentedLeaderboards = new List<SegmentedLeaderboard>
            {
                new SegmentedLeaderboard
                {
                    name = "board",
                    priority = 1,
                    totalInLead = 50,
                    player = ranking,
                    winnings = prize,
                    rankRange = new List<SegmentedLeaderboard.RankRange>
                    {
                        new SegmentedLeaderboard.RankRange { name = "top", prizes = new SegmentedLeaderboard.RankRange.Prizes { gets_coins = 300, gest_cash = 5 }, players = new List<Leaderboard.Ranking> { ranking, ranking } }
                    }
                }
            }
        };
        byte[] bytes = Bytes(model);
        var back = Read<CombinationLeads>(bytes);
        // The outer bytes must match after the round trip, and the leaderboard read from
        // UnknownField must still encode to exactly those bytes.
        Assert.Equal(bytes, Bytes(back));
        var board = back.segmentedLeaderboards[0];
        Assert.Equal("board", board.name);
        Assert.Equal(50, board.totalInLead);
        Assert.Equal(2, board.rankRange[0].players.Count);
        Assert.Equal(300, board.rankRange[0].prizes.gets_coins);
        Assert.Equal(5, board.rankRange[0].prizes.gest_cash);
        Assert.Equal(UnknownField, Bytes(back.nonSegmentedLeaderboards[0]));
        AssertRoundTrip(new SegmentedLeaderboard.RankRange.Prizes { gets_coins = 300, gest_cash = 5 });
    }

    [Fact]
    public void LeaguesMailAdConfigOwnedItemsPidAndLookRoundTrip()
    {
        AssertRoundTrip(new LeagueDAO
        {
            machesPlayed = 3,
            nextMatchActiveTime = 123456789L,
            creationTime = 1L,
            leagueLevel = 2,
            participants = new List<LeagueMemberDAO> { new LeagueMemberDAO { name = "a", isHuman = true, flag = 4, wins = 2, points = 6, difficulty = 1, prevRank = 3 } }
        });
        AssertRoundTrip(new MailMessages
        {
            messages = new List<MailMessages.Message> { new MailMessages.Message { senderName = "s", text = "t", isRead = true, timeReceived = 5L, timeRead = 6L, action = "a" } }
        });
        AssertRoundTrip(new MessageAdConfigModel
        {
            actionLink = "link", linkType = ActionLinkType.AppStore, iconImage = "i", screenshotImage = "s", minVersion = 5,
            playedGamesBeforeShow = 1, maxNumShows = 2, playedGamesBeforeShowAgain = 3, adUID = "u", title = "t", subtitle = "st", message = "m"
        });
        AssertRoundTrip(new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "x" }, new OwnedItemDAO { name = "y" } } });
        AssertRoundTrip(new Pid { pid = "player" });
        AssertRoundTrip(new CharacterLookProperty { type = 2, activeIndex = 5 });
    }

    /// <summary>
    /// A subclass of a model type, used to show that serializing a list containing one is refused.
    /// </summary>
    class SpecialItem : OwnedItemDAO
    {
    }

    [Fact]
    public void ASubtypeIsRefused()
    {
        var model = new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new SpecialItem { name = "x" } } };
        Assert.Throws<InvalidOperationException>(() => Bytes(model));
    }

    [Fact]
    public void ActionLinkTypeOutsideTheWireValuesThrows()
    {
        // Writing an enum value the serializer has no mapping for throws, and so does reading a
        // hand-made message that supplies one.
        Assert.Throws<ProtoException>(() => Bytes(new MessageAdConfigModel { linkType = (ActionLinkType)5 }));
        Assert.Throws<ProtoException>(() => Read<MessageAdConfigModel>(new byte[] { 0x10, 0x07 }));
    }

    [Fact]
    public void UnknownFieldsSurviveOnlyOnExtensibleTypes()
    {
        // Pid, CloudSyncData, CombinationLeads and SegmentedLeaderboard keep the unknown field and
        // write it back after their own fields, so the output equals the input.
        byte[] pid = Concat(new byte[] { 0x0A, 0x01, (byte)'p' }, UnknownField);
        Assert.Equal(pid, Bytes(Read<Pid>(pid)));
        byte[] data = Concat(new byte[] { 0x10, 0x07 }, UnknownField);
        Assert.Equal(data, Bytes(Read<CloudSyncData>(data)));
        Assert.Equal(UnknownField, Bytes(Read<CombinationLeads>(UnknownField)));
        Assert.Equal(UnknownField, Bytes(Read<SegmentedLeaderboard>(UnknownField)));

        // CharacterLookProperty keeps its known field but drops the unknown one, and the remaining
        // types drop it too, giving empty output.
        byte[] look = Concat(new byte[] { 0x08, 0x02 }, UnknownField);
        Assert.Equal(new byte[] { 0x08, 0x02 }, Bytes(Read<CharacterLookProperty>(look)));
        Assert.Empty(Bytes(Read<CloudSyncInfo>(UnknownField)));
        Assert.Empty(Bytes(Read<MessageAdConfigModel>(UnknownField)));
        Assert.Empty(Bytes(Read<LeagueDAO>(UnknownField)));
        Assert.Empty(Bytes(Read<CareerScoreDAO.StageScore>(UnknownField)));
    }

    [Fact]
    public void ReadingIntoAnInstanceAppendsToListsAndMergesSubMessages()
    {
        // Reading into an existing object keeps the object and its list and appends the new entry
        // after the old one instead of replacing the list.
        var mail = new MailMessages { messages = new List<MailMessages.Message> { new MailMessages.Message { text = "old" } } };
        var list = mail.messages;
        var read = Read(Bytes(new MailMessages { messages = new List<MailMessages.Message> { new MailMessages.Message { text = "new" } } }), mail);
        Assert.Same(mail, read);
        Assert.Same(list, read.messages);
        Assert.Equal(new[] { "old", "new" }, read.messages.ConvertAll(m => m.text));

        var stages = new CarrerDAO { stages = new List<CarrerStageDAO> { new CarrerStageDAO { name = "a" } } };
        Read(Bytes(new CarrerDAO { stages = new List<CarrerStageDAO> { new CarrerStageDAO { name = "b" } } }), stages);
        Assert.Equal(2, stages.stages.Count);

        var leads = new CombinationLeads { segmentedLeaderboards = new List<SegmentedLeaderboard> { new SegmentedLeaderboard() } };
        Read(Bytes(new CombinationLeads { segmentedLeaderboards = new List<SegmentedLeaderboard> { new SegmentedLeaderboard { name = "b" } } }), leads);
        Assert.Equal(2, leads.segmentedLeaderboards.Count);

        // For a nested message the existing sub-object is kept and merged: the key set beforehand
        // survives and guid comes from the bytes.
        var state = new CloudSyncData.CloudSyncFile { key = "k" };
        var info = new CloudSyncInfo.CloudSyncFileInfo { serverState = state };
        Read(Bytes(new CloudSyncInfo.CloudSyncFileInfo { serverState = new CloudSyncData.CloudSyncFile { guid = "g" } }), info);
        Assert.Same(state, info.serverState);
        Assert.Equal("k", state.key);
        Assert.Equal("g", state.guid);
    }

    [Fact]
    public void AnEmptyMessageStillYieldsAnInstance()
    {
        // Zero bytes still produce an object, and CloudSyncData's files list is non-null even
        // though no file was read.
        Assert.NotNull(Read<LeagueDAO>(new byte[0]));
        Assert.NotNull(Read<CombinationLeads>(new byte[0]));
        var data = Read<CloudSyncData>(new byte[0]);
        Assert.NotNull(data.files);
    }

    [Fact]
    public void DefaultsAreLeftOutButRevisionIsAlwaysWritten()
    {
        // null, false and zero values, an empty StageScore and ActionLinkType.None all encode to
        // nothing.
        Assert.Empty(Bytes(new LeagueMemberDAO { name = null, isHuman = false, wins = 0 }));
        Assert.Empty(Bytes(new CareerScoreDAO.StageScore()));
        Assert.Empty(Bytes(new MessageAdConfigModel { linkType = ActionLinkType.None }));
        // A default CloudSyncFile still encodes two bytes, the revision the test name says is
        // always written.
        Assert.Equal(new byte[] { 0x10, 0x00 }, Bytes(new CloudSyncData.CloudSyncFile()));
        Assert.Empty(Bytes(new CloudSyncData { snapshotGUID = "" }));
        // An empty snapshotGUID is left out of CloudSyncData, while an empty name on
        // LeagueMemberDAO still produces two bytes.
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Bytes(new LeagueMemberDAO { name = "" }));
    }
}
