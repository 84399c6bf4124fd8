/*
 * Checks the challenge and duel rankings page by page. With RankPageSize 1 each page holds one
 * player, so two players make two pages. Each test fetches page 1, lets the special mode screen
 * fetch page 2, then asks once more to see that paging stops at the last page. The second player
 * comes from logging in again under a changed guest id. Ranks holds the helpers: playing a
 * challenge or an AI duel to its end, and building the object trees that screens and rows find by
 * path.
 */
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;

// Rankings (challenge and duel), page by page as the special mode screen asks for them.
public class RankingTests
{
    [Fact]
    public void TheChallengeRankingListsTheFastestClearFirstAndTheScreenFetchesItsPagesUpToTheLast()
    {
        ServerCatalog catalog = new ServerCatalog();
        // One player per page: two ranked players give a last page of 2.
        catalog.RankPageSize = 1;
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "slower");
            Ranks.PlayChallenge(client, 100);
            // A new guest id makes the next login a second player, so the ranking gets two
            // entries.
            PlayerPrefsManager.instance.SetGuestID("another player");
            client.LogInWithNewCharacter(CharacterId.Blade, "faster");
            // 80 seconds beats the other player's 100, so this player ranks first.
            Ranks.PlayChallenge(client, 80);

            UI_specialmode screen = Modes.Choose(client, GamePlayMode.Challenge);
            GameGlobal.instance.challengeCurrentPageNum = 1;
            // Page 1 holds only the fastest clear.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestChallengeRankerInfos(GameGlobal.instance.challengeCurrentPageNum, ok, fail)));
            Assert.Single(GameGlobal.instance.challengeRankerAllList);
            Assert.Equal("faster", GameGlobal.instance.challengeRankerAllList[0].nickname);
            // myChallengeRank belongs to the player logged in now, "faster", who ranks 1.
            Assert.Equal(1, GameGlobal.instance.myChallengeRank.rank);
            Assert.Equal(2, GameGlobal.instance.challengeLastPageNum);

            // The next page is appended: the list grows to 2 instead of being replaced.
            screen.GetAllRankNextPage();
            Assert.True(client.Run(() => GameGlobal.instance.challengeRankerAllList.Count == 2));
            ChallengeRankerInfo second = GameGlobal.instance.challengeRankerAllList[1];
            Assert.Equal("slower", second.nickname);
            Assert.Equal(2, second.rank);

            // Already on the last page, 2, so this call fetches nothing and the page number and
            // list stay the same.
            screen.GetAllRankNextPage();
            // Never true, so the harness waits its full 20, giving any request time to arrive.
            client.Run(() => false, 20);
            Assert.Equal(2, GameGlobal.instance.challengeCurrentPageNum);
            Assert.Equal(2, GameGlobal.instance.challengeRankerAllList.Count);

            Item_simulationallrank row = Ranks.Row();
            // 100 seconds shows as 01:40, and rank 2 shows the spr_rank2 sprite instead of the
            // rank text.
            row.SetInfo(second, 1);
            Assert.Equal("slower", Ranks.Label(row, "grp_name/txt_name").text);
            Assert.Equal("01:40", Ranks.Label(row, "grp_battletime/txt_battletime").text);
            Assert.Equal("1", Ranks.Label(row, "grp_stepclear/txt_stepclear").text);
            Assert.True(row.transform.Find("grp_rank/spr_rank2").gameObject.activeSelf);
            Assert.False(row.transform.Find("grp_rank/txt_rank").gameObject.activeSelf);
        }
    }

    [Fact]
    public void TheDuelRankingShowsANewDuellistItsStartingScoreThenListsTheHighestScoreFirstPageByPage()
    {
        ServerCatalog catalog = new ServerCatalog();
        // One player per page, as in the challenge test.
        catalog.RankPageSize = 1;
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "loser");
            GameGlobal.instance.pvpDuelCurrentPageNum = 1;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelRankInfos(GameGlobal.instance.pvpDuelCurrentPageNum, ok, fail)));
            // No one has dueled yet, so the list is empty while the player's own entry shows the
            // starting score of 1000.
            Assert.Empty(GameGlobal.instance.pvpDuelRankerAllList);
            Assert.Equal(1000, GameGlobal.instance.myPvpDuelRank.score);
            Assert.Equal("loser", GameGlobal.instance.myPvpDuelRank.nickName);
            Assert.Equal(1, GameGlobal.instance.pvpDuelLastPageNum);
            // The lost AI duel takes this player's score to 990 (1000 − 10).
            Ranks.DuelTheAi(client, PvpResult.Lose);

            PlayerPrefsManager.instance.SetGuestID("another player");
            client.LogInWithNewCharacter(CharacterId.Blade, "winner");
            // The win gives 1010 (1000 + 10), so "winner" ranks first.
            Ranks.DuelTheAi(client, PvpResult.Win);

            GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
            // curSelectPlayMode was set to PvP_Duel just above, and the asserts below show that
            // this bare screen then pages the duel lists.
            UI_specialmode screen = new GameObject("UI_specialmode").AddComponent<UI_specialmode>();
            GameGlobal.instance.pvpDuelCurrentPageNum = 1;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelRankInfos(GameGlobal.instance.pvpDuelCurrentPageNum, ok, fail)));
            Assert.Equal("winner", Assert.Single(GameGlobal.instance.pvpDuelRankerAllList).nickName);
            Assert.Equal(1, GameGlobal.instance.myPvpDuelRank.rank);
            Assert.Equal(1010, GameGlobal.instance.userCharacter.duel_record.score);
            Assert.Equal(2, GameGlobal.instance.pvpDuelLastPageNum);

            screen.GetAllRankNextPage();
            Assert.True(client.Run(() => GameGlobal.instance.pvpDuelRankerAllList.Count == 2));
            // The loser's 990 comes second.
            Assert.Equal(990, GameGlobal.instance.pvpDuelRankerAllList[1].score);

            // Already on the last page, so nothing more is fetched.
            screen.GetAllRankNextPage();
            client.Run(() => false, 20);
            Assert.Equal(2, GameGlobal.instance.pvpDuelCurrentPageNum);
            Assert.Equal(2, GameGlobal.instance.pvpDuelRankerAllList.Count);
        }
    }
}

/// <summary>
/// Helpers shared with other test classes; Child and List build the object trees that UI code finds
/// by path.
/// </summary>
internal static class Ranks
{
    /// <summary>Enters the challenge and ends it at its first step in the given seconds.</summary>
    public static void PlayChallenge(ClientHarness client, int seconds)
    {
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.Challenge;
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterChallenge(null, ok, fail)));
        // The game scene is entered and the fight won between the enter and end requests, so the
        // time is reported for a played challenge.
        Modes.InGame(client);
        Fight.Won(0, 0);
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEndChallenge(seconds, ok, fail)));
    }

    /// <summary>An AI duel (no opponent online), ended with the given result.</summary>
    public static void DuelTheAi(ClientHarness client, PvpResult result)
    {
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
        // Prepare, then AI matching, then result: the order in which a duel without an opponent
        // runs.
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelPrepare(null, false, false, ok, fail)));
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelMatchingAi(ok, fail)));
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelResult(result, ok, fail)));
    }

    /// <summary>A ranking row: the list item with the widgets its prefab (art) gives it.</summary>
    public static Item_simulationallrank Row()
    {
        GameObject row = new GameObject("Item_simulationallrank");
        // Four labels here and three rank sprites below, all reached by path; Child builds one
        // grp_rank parent shared by the label and the sprites.
        foreach (string path in new[] { "grp_rank/txt_rank", "grp_name/txt_name", "grp_stepclear/txt_stepclear", "grp_battletime/txt_battletime" })
            Child(row, path).AddComponent<UILabel>();
        for (int i = 1; i <= 3; i++)
            Child(row, "grp_rank/spr_rank" + i).AddComponent<UISprite>();
        return row.AddComponent<Item_simulationallrank>();
    }

    public static UILabel Label(Component row, string path)
    {
        return row.transform.Find(path).GetComponent<UILabel>();
    }

    /// <summary>
    /// Walks the slash-separated path from root, reusing each existing child and creating missing
    /// ones, so calls that share a prefix build one tree; it returns the object of the last
    /// segment.
    /// </summary>
    public static GameObject Child(GameObject root, string path)
    {
        Transform parent = root.transform;
        foreach (string name in path.Split('/'))
        {
            Transform child = parent.Find(name);
            if (child == null)
            {
                child = new GameObject(name).transform;
                // Parenting the new object keeps it on the path, so later Find calls reach it.
                child.SetParent(parent);
            }
            parent = child;
        }
        return parent.gameObject;
    }

    /// <summary>A list at the path, as its prefab (art) makes it: a clipped panel and a scroll view of one column.</summary>
    public static void List(GameObject root, string path)
    {
        GameObject list = Child(root, path);
        // A clip 300 high with cells 100 high shows three rows at a time.
        list.AddComponent<UIPanel>().baseClipRegion = new Vector4(0, 0, 100, 300);
        UIScrollViewEx view = list.AddComponent<UIScrollViewEx>();
        view.movement = UIScrollView.Movement.Vertical;
        view.cellWidth = view.cellHeight = 100;
        // One column, so the list lays its rows out in a single vertical line.
        view.maxCol = 1;
    }
}
