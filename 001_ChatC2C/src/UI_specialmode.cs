/*
 * Runs the pre-game screen for the four special play modes chosen in GameGlobal.curSelectPlayMode:
 * gold, nonstop, challenge and PvP duel. Initialize loads the list-item prefab, and the load
 * callback does the rest. It picks the left-hand tabs, shows the right-hand panel for the mode,
 * fills texts, the background and the buff slots, and for challenge and duel requests page 1 of
 * the rankings; the rank callbacks then refill the scroll views. The fields m_categoryType,
 * m_recordType and curreng_buffnum are shared between the tab, record and buff handlers. The entry
 * buttons check tickets and gold against the wallet, build the buff list from saved preferences,
 * and hand off to network requests that enter a stage or start duel matching.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using Nettention.Proud;

public class UI_specialmode : UIRootEx
{
    /// <summary>
    /// Left-hand tabs. None is the enum's default value, so the field holds it until
    /// SetCategoryByGameMode picks Info or All.
    /// </summary>
    public enum ChallengeCategoryType
    {
        None,
        Info,
        Reward,
        All,
        Friends
    }

    public enum SpecialMode_Scroll_Item
    {
        Reward_monster = 0,
        Reward_ranking = 1,
        Ranking = 2
    }

    /// <summary>
    /// Selects which record box the challenge or duel panel shows. SetRecord turns the matching
    /// group and select sprite on and the other pair off.
    /// </summary>
    public enum RecordType
    {
        Week,
        Best
    }

    /// <summary>
    /// Mode seen at the previous InitGamePlayMode call. It is compared with the current mode to
    /// detect a mode switch before the fade tween is adjusted.
    /// </summary>
    GamePlayMode m_PrevMode;

    /// <summary>
    /// Both scroll views are looked up in SetCategoryByGameMode. The ranking view is set only for
    /// challenge and duel, and the reward view only for modes other than gold. SetRanking and
    /// SetReward depend on that lookup having run first.
    /// </summary>
    UIScrollViewEx m_RankingscrollView;
    UIScrollViewEx m_RewardscrollView;

    /// <summary>
    /// These hold the same list objects that GameGlobal holds for the active tab, assigned in
    /// SetRanking. The item callbacks index them, so the list has to stay in place while the view
    /// is built.
    /// </summary>
    List<ChallengeRankerInfo> m_rankList;
    List<PvpDuelRank> m_duelRankList;
    /// <summary>
    /// Rebuilt in SetReward. For challenge and duel, basis rewards come first and rank rewards
    /// follow, and RewardItemCallback relies on that order.
    /// </summary>
    List<SpecialModeRewardData> m_rewardList;

    ChallengeCategoryType m_categoryType;
    RecordType m_recordType = RecordType.Best;

    /// <summary>
    /// Item prefab loaded in InitGamePlayMode, kept inactive and passed to each scroll view Init as
    /// the item template. It is null until the asset load callback has run.
    /// </summary>
    GameObject Item_stageinfo;

    /// <summary>
    /// Gives the mode part of panel paths such as "grp_" + name + "info". Gold becomes
    /// "Gold".ToLower() = "gold", so the path is "grp_goldinfo". Duel maps to "pvp", and any other
    /// mode gives an empty string, which produces "grp_info".
    /// </summary>
    private string m_PlayModeName
    {
        get
        {
            switch ( GameGlobal.instance.curSelectPlayMode )
            {
                case GamePlayMode.Gold      : return GamePlayMode.Gold.ToString().ToLower();
                case GamePlayMode.Nonstop   : return GamePlayMode.Nonstop.ToString().ToLower();
                case GamePlayMode.Challenge : return GamePlayMode.Challenge.ToString().ToLower();
                case GamePlayMode.PvP_Duel  : return "pvp";
                default                     : return string.Empty;
            }
        }
    }

    /// <summary>
    /// Set from a wallet count above zero in InitGamePlayMode. OnButton_btn_enter compares the
    /// wallet against the actual play cost only while this is false; revenge and match-fail paths
    /// overwrite it with that comparison.
    /// </summary>
    bool isAnyTicket      = false;
    /// <summary>
    /// Buff ids for the current mode in slot order. Entry i-1 belongs to UI slot i, both in
    /// BuffSetting and in Set_ApplyBuff.
    /// </summary>
    List<int> curreng_buffnum = new List<int>();

    bool isRankItemInit         = false;
    bool isRecord               = false;

    /// <summary>
    /// Local copies of the one-shot revenge flags from GameGlobal. They are taken in
    /// InitGamePlayMode and read later by the revenge, match-fail and matching-popup code.
    /// </summary>
    bool isPvpRevenge           = false;
    bool isPvpRevengeAi         = false;
    bool isPvpRevengeRequestMe  = false;

    /// <summary>
    /// Releases any character object UICharacterManager still holds, so this screen starts without
    /// one.
    /// </summary>
    void Awake()
    {
        if( UICharacterManager.instance.GetCharacterObject() != null )
        {
            UICharacterManager.instance.Release();
        }
    }

    /// <summary>
    /// The base setup runs first, then the mode-specific build.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        InitGamePlayMode();
    }

    /// <summary>
    /// All the real work runs inside the asset load callback. Item_stageinfo, curreng_buffnum and
    /// the texts are therefore not ready when this method returns. The method is called again from
    /// the AI-revenge popup to rebuild the screen.
    /// </summary>
    public void InitGamePlayMode()
    {
        int[]    modeDescriptionIdList = null;
        string    img_path            = string.Empty;

        // On a mode change, any fade tween start alpha above zero is forced to 1, so the tween
        // starts from full opacity. A start alpha of 0 is left unchanged.
        if( m_PrevMode != GameGlobal.instance.curSelectPlayMode )
        {
            if( this.transform.GetComponent<TweenAlpha>().from > float.Epsilon )
            {
                this.transform.GetComponent<TweenAlpha>().from = 1;
            }
        }

        // Stored after the comparison, so the next call compares against this mode.
        m_PrevMode = GameGlobal.instance.curSelectPlayMode;

        // Loads the list-item prefab. The lambda receives the loaded object, and everything below
        // depends on it.
        AssetBundleManager.instance.LoadUIType( "GUI/Patch/Item_specialmode",
            ( obj, values ) =>
            {
                // The template stays hidden; the scroll views produce the visible items from it.
                obj.SetActive( false );
                Item_stageinfo = obj;

                // Tabs are set before the right panel. For challenge and duel this also sends the
                // first rank request.
                SetCategoryByGameMode();
                OnOffInfoMenuByGameMode();

                // Clearing keeps only this mode's buff ids when the screen is rebuilt. Without it,
                // AddRange would append a second copy and show extra slots.
                if( curreng_buffnum.Count > 0 )
                {
                    curreng_buffnum.Clear();
                }

                switch ( GameGlobal.instance.curSelectPlayMode )
                {
                    case GamePlayMode.Gold:
                        // Any golden ticket at all counts as having a ticket here. The exact cost
                        // comparison happens on the enter button only while this is false.
                        isAnyTicket = GameGlobal.instance.userWallet.GT > 0;

                        modeDescriptionIdList = JSonDataManager.instance.GetGoldenModeDescriptionIdList();
                        img_path = string.Format( "GUI/Textures/background/{0}", JSonDataManager.instance.GetGoldenData().mapPrefabName.ToLower() );

                        curreng_buffnum.AddRange( GameGlobal.instance.CurrentGoldenData.buffList );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_goldinfo/grp_modetitle/txt_title",
                                 string.Format( LocaleDataManager.instance.GetLabelTextLocale( LABEL_LOCALE.N050_GOLD_MODE ),
                                                JSonDataManager.instance.GetGoldenData().stageNameId ) );

                        // The first value of the playCost dictionary is shown as the ticket price.
                        // An empty dictionary shows 0.
                        SetText( "UI_specialmode/Camera/anchor_Right/grp_goldinfo/grp_btn/btn_enter/txt_ticketnumber",
                                 GameGlobal.instance.CurrentGoldenData.playCost.Values.FirstOrDefault().ToString() );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_goldinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt",
                                 GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.gain_gold.ToString() );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_goldinfo/grp_rewardinfo/grp_one/txt_one_cnt",
                                 GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.max_gold.ToString() );
                        break;

                    case GamePlayMode.Nonstop:
                        isAnyTicket = GameGlobal.instance.userWallet.NT > 0;

                        modeDescriptionIdList = JSonDataManager.instance.GetNonStopModeDescriptionIdList();
                        img_path = string.Format( "GUI/Textures/background/{0}", JSonDataManager.instance.GetNonStopData().mapPrefabName.ToLower() );

                        curreng_buffnum.AddRange( GameGlobal.instance.CurrentNonstopData.buffList );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_nonstopinfo/grp_modetitle/txt_title",
                                 string.Format( LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N051_NONSTOP_MODE), JSonDataManager.instance.GetNonStopData().nonstopId ) );
                        
                        SetText( "UI_specialmode/Camera/anchor_Right/grp_nonstopinfo/grp_btn/btn_enter/txt_ticketnumber",
                                 GameGlobal.instance.CurrentNonstopData.playCost.Values.FirstOrDefault().ToString() );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_nonstopinfo/grp_rewardinfo/grp_monster/txt_monster_cnt",
                                 GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.kill_count.ToString() );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_nonstopinfo/grp_rewardinfo/grp_training/txt_training_cnt",
                                 GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.max_kill.ToString() );

                        // The nonstop panel keeps its medal shop button hidden.
                        OnOffset("UI_specialmode/Camera/anchor_Right/grp_nonstopinfo/grp_btn/btn_nonstopmedalshop", false, false );
                        break;

                    case GamePlayMode.Challenge:
                        isAnyTicket = GameGlobal.instance.userWallet.CT > 0;

                        modeDescriptionIdList = JSonDataManager.instance.GetChallengeModeDescriptionIdList();

                        // When GameGlobal has no challenge data yet, it is filled from the JSON
                        // data. The next lines read prefabName, buffList and playCost from it.
                        if (GameGlobal.instance.CurrentChallengeData == null)
                        {
                            GameGlobal.instance.CurrentChallengeData = JSonDataManager.instance.GetChallengeData();
                        }

                        img_path = string.Format( "GUI/Textures/background/{0}", GameGlobal.instance.CurrentChallengeData.prefabName.ToLower() );

                        curreng_buffnum.AddRange( GameGlobal.instance.CurrentChallengeData.buffList );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_modetitle/txt_title",
                                                     string.Format( LocaleDataManager.instance.GetUICommonLocale(560) ) );
                        
                        SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_btn/btn_enter/txt_ticketnumber",
                                 GameGlobal.instance.CurrentChallengeData.playCost.Values.FirstOrDefault().ToString() );

                        // With a rank record, the view switches to Week and both the best and week
                        // boxes show the same rank and clear_round. Without one, only the best
                        // boxes get "0" and m_recordType keeps its current value.
                        if( GameGlobal.instance.myChallengeRank != null )
                        {
                            m_recordType = RecordType.Week;
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt",
                                     GameGlobal.instance.myChallengeRank.rank.ToString() );
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_beststage/txt_beststage_cnt",
                                     string.Format( LocaleDataManager.instance.GetLabelTextLocale( LABEL_LOCALE.N005_SIMULATION_STEP ), GameGlobal.instance.myChallengeRank.clear_round ) );

                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_weekrecordinfo/grp_myranking/txt_myranking_cnt",
                                     GameGlobal.instance.myChallengeRank.rank.ToString() );
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_weekrecordinfo/grp_weekstage/txt_weekstage_cnt",
                                     string.Format( LocaleDataManager.instance.GetLabelTextLocale( LABEL_LOCALE.N005_SIMULATION_STEP ), GameGlobal.instance.myChallengeRank.clear_round ) );
                        }
                        else
                        {
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt", "0" );
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_beststage/txt_beststage_cnt", "0" );
                        }

                        // Both rank info texts are locale format strings filled with the current
                        // GMT value from TimeManager.
                        SetText( "UI_specialmode/Camera/anchor_Left/grp_ranking/txt_rankinfo1", string.Format(LocaleDataManager.instance.GetUICommonLocale(648),  TimeManager.GetCurrntGMT() ) );
                        SetText( "UI_specialmode/Camera/anchor_Left/grp_ranking/txt_rankinfo2", string.Format(LocaleDataManager.instance.GetUICommonLocale(649),  TimeManager.GetCurrntGMT() ) );

                        // Runs after m_recordType has been decided above, so the right record box
                        // and select sprite show.
                        SetRecord();
                        break;

                    case GamePlayMode.PvP_Duel:
                        isAnyTicket = GameGlobal.instance.userWallet.DT > 0;

                        modeDescriptionIdList = JSonDataManager.instance.GetDuelModeDescriptionIdList();
                        img_path = string.Format( "GUI/Textures/background/{0}", GameGlobal.instance.CurrentDuelStageData.mapPrefabName.ToLower() );

                        curreng_buffnum.AddRange( GameGlobal.instance.CurrentDuelStageData.buffList );

                        SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_modetitle/txt_title",
                                 string.Format( LocaleDataManager.instance.GetUICommonLocale(561) ) );

                        // The duel panel keeps its AI button hidden.
                        OnOffset("UI_specialmode/Camera/anchor_Right/grp_pvpinfo/btn_AI", false, false );

                        // The revenge flags are used once. They are copied into fields and then
                        // cleared in GameGlobal, so a later rebuild, such as the one from the
                        // popup below, takes the normal enter path.
                        if ( GameGlobal.instance.IsPvpDuelRevenge )
                        {
                            isPvpRevenge                        = GameGlobal.instance.IsPvpDuelRevenge;
                            isPvpRevengeAi                      = GameGlobal.instance.IsPvpDuelRevengeAi;
                            isPvpRevengeRequestMe               = GameGlobal.instance.IsPvpDuelRevengeRequestMe;
                            GameGlobal.instance.IsPvpDuelRevenge = false;
                            GameGlobal.instance.IsPvpDuelRevengeAi = false;
                            GameGlobal.instance.IsPvpDuelRevengeRequestMe = false;

                            // For an AI revenge, a one-button popup is shown. Its OK action clears
                            // every revenge flag, restores the enter button, deletes all
                            // MultiHelper members and rebuilds the screen.
                            if ( isPvpRevengeAi )
                            {
                                PopupInfo popupinfo = new PopupInfo();
                                popupinfo.isOneButton   = true;
                                popupinfo.isLock        = true;
                                popupinfo.popupType     = PopupTypes.Normal;
                                popupinfo.mainMessage   = LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N026_REJECT_REVENGE_INVITE );
                                popupinfo.okAction      = () =>
                                {
                                    GameGlobal.instance.SetPvpRevengeValue(false, false);
                                    GameGlobal.instance.IsPvpDuelAi     = false;

                                    isPvpRevenge            = false;
                                    isPvpRevengeAi          = false;
                                    isPvpRevengeRequestMe   = false;
                                    OnOffset("UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_enter",   true, false );
                                    OnOffset("UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_revenge", false, false );

                                    MultiNetworkMgr.instance.MultiHelper.DeleteAll();

                                    InitGamePlayMode();
                                };

                                PopupManager.instance.ShowPopup( popupinfo );
                            }
                            
                            // These run right away even when the popup above is open. Its OK
                            // action swaps the buttons back only when pressed.
                            OnOffset("UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_enter",     false, false );
                            OnOffset("UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_revenge", true, false );

                            // With isPvpRevengeRequestMe set, the revenge button shows the first
                            // revengeCost value; otherwise it shows the first playCost value. The
                            // same split is used when checking tickets in OnButton_btn_revenge and
                            // PvpMatchFailCallback.
                            if ( isPvpRevengeRequestMe )
                            {
                                SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_revenge/txt_ticketnumber",
                                         GameGlobal.instance.CurrentDuelStageData.revengeCost.Values.FirstOrDefault().ToString() );
                            }
                            else
                            {
                                SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_revenge/txt_ticketnumber",
                                         GameGlobal.instance.CurrentDuelStageData.playCost.Values.FirstOrDefault().ToString() );
                            }
                        }
                        else
                        {
                            SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_btn/btn_enter/txt_ticketnumber",
                                 GameGlobal.instance.CurrentDuelStageData.playCost.Values.FirstOrDefault().ToString() );
                        }

                        SetRecord();
                        break;

                    // Other modes return here, before the wallet update, background, descriptions
                    // and buffs.
                    default: return;
                }

                // The wallet is refreshed before the info screen and buff slots are filled.
                GameGlobal.instance.UpdateUserWallet();

                SetInfoScreenByGameMode( img_path, modeDescriptionIdList );
                BuffSetting();
            },
            null );
    }

    /// <summary>
    /// Challenge and duel show all four tabs and start on All. They look up both scroll views, hook
    /// paging and request page 1. Other modes start on Info and hide both ranking tabs. Their
    /// reward tab is hidden only for gold, and the reward view is looked up only when that tab is
    /// shown.
    /// </summary>
    void SetCategoryByGameMode()
    {
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge || GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
        {
            m_categoryType = ChallengeCategoryType.All;

            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_modeinfo",    true );
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_reward",      true );
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_totalranking", true );
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_friendranking", true );

            SetCategory();

            m_RankingscrollView = this.transform.FindChild( "Camera/anchor_Left/grp_ranking/pnl_rankinglist" ).GetComponent<UIScrollViewEx>();
            m_RewardscrollView  = this.transform.Find( "Camera/anchor_Left/grp_reward/pnl_rewardlist" ).GetComponent<UIScrollViewEx>();
            // Scrolling to the end of the ranking list calls GetAllRankNextPage, which requests
            // the following page.
            m_RankingscrollView.onGetNextPage = GetAllRankNextPage;

            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
            {
                // The page counter is reset to 1 before the first request, so paging starts over
                // on each build.
                GameGlobal.instance.challengeCurrentPageNum = 1;
                NetworkManager.instance.RequestChallengeRankerInfos(GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback );
            }
            else
            {
                GameGlobal.instance.pvpDuelCurrentPageNum = 1;
                NetworkManager.instance.RequestPvpDuelRankInfos(GameGlobal.instance.pvpDuelCurrentPageNum, PvpDuelRankSuccessCallback);
                // For duel, SetRanking runs at once and shows whatever list GameGlobal already
                // holds. PvpDuelRankSuccessCallback calls it again when the response arrives.
                // Challenge relies on its callback alone.
                SetRanking();
            }
        }
        else
        {
            m_categoryType = ChallengeCategoryType.Info;
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_modeinfo",    true );
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_totalranking", false );
            OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_friendranking", false );

            SetCategory();

            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
            {
                OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_reward",      false);
            }
            else
            {
                OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_reward",      true);
                m_RewardscrollView  = this.transform.FindChild( "Camera/anchor_Left/grp_reward/pnl_rewardlist" ).GetComponent<UIScrollViewEx>();
            }
        }
    }

    void SetInfoScreenByGameMode( string img_path, int[] modeDescriptionIdList )
    {
        // When the id array is not null it needs at least three entries. Index i fills
        // txt_stageinfo_{i+1}, so id 0 goes to txt_stageinfo_1 and id 2 to txt_stageinfo_3.
        SetTexture( "UI_specialmode/Camera/anchor_Left/grp_stageinfo/grp_img/img_stage", img_path, 1.0f );
        
        if( modeDescriptionIdList != null )
        {
            string path = "UI_specialmode/Camera/anchor_Left/grp_stageinfo/grp_text/txt_stageinfo_{0}";

            for( int i = 0; i < 3; i++ )
            {
                SetText( string.Format( path, i+1 ), LocaleDataManager.instance.GetModeDescriptionLocale( modeDescriptionIdList[i] ) );
            }
        }
    }

    /// <summary>
    /// All four mode panels are hidden first and then only the current one is shown. For example,
    /// Nonstop turns on "grp_nonstopinfo".
    /// </summary>
    void OnOffInfoMenuByGameMode()
    {
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_goldinfo", false, false );
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_nonstopinfo", false, false );
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo", false, false );
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo", false, false );

        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info", true, false );

        GameGlobal.instance.UpdateSpecialUserWallet();

        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Gold:
                break;

            case GamePlayMode.Nonstop:
                break;

            case GamePlayMode.Challenge:
                // Only challenge and duel show the week record button. Gold and nonstop change
                // nothing here.
                OnOffset( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/btn_weekrecord", true );

                break;

            case GamePlayMode.PvP_Duel:
                OnOffset( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_rewardinfo/btn_weekrecord", true );
                break;
        }
    }

    /// <summary>
    /// Each tab's select sprite and each content group is on only when m_categoryType matches. The
    /// ranking group stays on for both All and Friends, because both tabs share one list and one
    /// scroll view.
    /// </summary>
    void SetCategory()
    {
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_modeinfo/spr_select",     m_categoryType == ChallengeCategoryType.Info,      false );  
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_reward/spr_select",       m_categoryType == ChallengeCategoryType.Reward,    false );  
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_totalranking/spr_select", m_categoryType == ChallengeCategoryType.All,       false );  
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_category/btn_friendranking/spr_select", m_categoryType == ChallengeCategoryType.Friends, false );  
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_stageinfo",                            m_categoryType == ChallengeCategoryType.Info,   false);
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_reward",                               m_categoryType == ChallengeCategoryType.Reward, false);
        OnOffset( "UI_specialmode/Camera/anchor_Left/grp_ranking",                              m_categoryType == ChallengeCategoryType.All || m_categoryType == ChallengeCategoryType.Friends, false);
    }

    public void SetReward()
    {
        // Needs m_RewardscrollView from SetCategoryByGameMode. The reward tab that leads here is
        // shown only for modes where that lookup ran.
        m_RewardscrollView.ResetPosition();

        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Nonstop:
                if( m_rewardList == null ) m_rewardList = new List<SpecialModeRewardData>();
                    
                m_rewardList.Clear();
                m_rewardList.AddRange( GameGlobal.instance.CurrentNonstopData.NonstopReward );
                break;

            case GamePlayMode.Challenge:
                if( m_rewardList == null ) m_rewardList = new List<SpecialModeRewardData>();
                    
                m_rewardList.Clear();
                m_rewardList.AddRange( GameGlobal.instance.CurrentChallengeData.BasisReward );
                m_rewardList.AddRange( GameGlobal.instance.CurrentChallengeData.RankReward );
                break;

            case GamePlayMode.PvP_Duel:
                if( m_rewardList == null ) m_rewardList = new List<SpecialModeRewardData>();
                    
                m_rewardList.Clear();
                m_rewardList.AddRange( GameGlobal.instance.CurrentDuelStageData.BasisReward );
                m_rewardList.AddRange( GameGlobal.instance.CurrentDuelStageData.RankReward );
                break;
        }

        // An empty list initialises the view with a count only, with no item callback or template.
        if( m_rewardList.Count == 0 )
        {
            m_RewardscrollView.Init<Item_specialmode>( m_rewardList.Count );
        }
        else
        {
            m_RewardscrollView.Init<Item_specialmode>( m_rewardList.Count, RewardItemCallback, Item_stageinfo );
        }
    }

    /// <summary>
    /// Chooses the GameGlobal rank list for the active tab and rebuilds the ranking view from it.
    /// It returns without touching the view while the list is still null, which happens when no
    /// response has arrived yet.
    /// </summary>
    public void SetRanking()
    {
        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Challenge:
                if( m_categoryType == ChallengeCategoryType.All )
                {
                    m_rankList = GameGlobal.instance.challengeRankerAllList;
                }
                else if( m_categoryType == ChallengeCategoryType.Friends )
                {
                    m_rankList = GameGlobal.instance.challengeRankerFriendList;
                }

                if ( m_rankList == null ) return;

                // An empty challenge list turns on the friend-rank message; any entries turn it
                // off.
                if ( m_rankList.Count == 0 )
                {
                    OnOffset( "UI_specialmode/Camera/anchor_Left/grp_ranking/txt_friendrankmsg", true );
                    m_RankingscrollView.Init<Item_specialmode>( m_rankList.Count );
                }
                else
                {
                    OnOffset( "UI_specialmode/Camera/anchor_Left/grp_ranking/txt_friendrankmsg", false );
                    m_RankingscrollView.Init<Item_specialmode>( m_rankList.Count, ChallengeRankItemCallback, Item_stageinfo );
                }

                m_RankingscrollView.Init<Item_specialmode>( m_rankList.Count, ChallengeRankItemCallback, Item_stageinfo );
                break;

            case GamePlayMode.PvP_Duel:
                if( m_categoryType == ChallengeCategoryType.All )
                {
                    m_duelRankList = GameGlobal.instance.pvpDuelRankerAllList;
                }
                else if( m_categoryType == ChallengeCategoryType.Friends )
                {
                    m_duelRankList = GameGlobal.instance.pvpDuelRankerFriendList;
                }

                if ( m_duelRankList == null ) return;

                // The duel branch has no empty-list message; it initialises with the count and
                // callback either way.
                m_RankingscrollView.Init<Item_specialmode>( m_duelRankList.Count, PvpDuelRankItemCallback, Item_stageinfo );
                break;
        }
    }

    /// <summary>
    /// Both record groups and both select sprites are toggled from m_recordType, so one of each
    /// pair is on. For example, challenge with Week turns on
    /// grp_challengeinfo/.../grp_weekrecordinfo and the week button's spr_select.
    /// </summary>
    void SetRecord()
    {
        DebugFileLogger.Log( m_recordType.ToString() );

        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/grp_rewardinfo/grp_bestrecordinfo", m_recordType == RecordType.Best, false );
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/grp_rewardinfo/grp_weekrecordinfo", m_recordType == RecordType.Week, false );

        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/grp_rewardinfo/btn_bestrecord/spr_select", m_recordType == RecordType.Best, false );
        OnOffset( "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/grp_rewardinfo/btn_weekrecord/spr_select", m_recordType == RecordType.Week, false );
    }

    /// <summary>
    /// Fills the buff slots from curreng_buffnum. parentpath takes the slot number and a child
    /// name: slot 2 with "grp_select" gives ".../btn_buffitem_2/grp_select". childpath takes a
    /// child path under grp_buff.
    /// </summary>
    void BuffSetting()
    {
        BuffData buffdata = null;

        string parentpath = string.Empty;
        string childpath = string.Empty;

        string buffSprPath = string.Empty;

        int cur_buff    = -1;

        if ( GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel )
        {
            parentpath = "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_buff/grp_buffinfo/btn_buffitem_{0}/{1}";
            childpath  = "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_buff/{0}";
        }
        else
        {
            parentpath = "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/" + "grp_buff/grp_buffinfo/btn_buffitem_{0}/{1}";
            childpath  = "UI_specialmode/Camera/anchor_Right/grp_" + m_PlayModeName + "info/" + "grp_buff/{0}";
        }

        for( int i = 1; i <= curreng_buffnum.Count(); i++ )
        {
            cur_buff = curreng_buffnum[i-1];
            // The selection marker is restored from PlayerPrefs, keyed by mode name and slot
            // number. Togglebuff writes the same key, so choices persist between visits.
            OnOffset( string.Format( parentpath, i, "grp_select" ), PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), i) );

            // Each id needs matching buff data, because iconName, the locale ids, amount and both
            // cost dictionaries are read from it.
            buffdata = JSonDataManager.instance.GetBuffData( cur_buff );
            buffSprPath = string.Format( "GUI/Textures/buff/{0}", buffdata.iconName );

            SetTexture( string.Format( parentpath, i, "grp_icon/icon_buff" + i ), buffSprPath, 1.0f );

            SetText( string.Format( parentpath, i.ToString(), "txt_buffname_01" ), string.Format( LocaleDataManager.instance.GetBuffNameLocale(buffdata.locale_nameId), buffdata.amount.ToString() ) );
            SetText( string.Format( parentpath, i.ToString(), "txt_buffname_02" ), string.Format( LocaleDataManager.instance.GetBuffDescriptionLocale(buffdata.locale_descId), buffdata.amount.ToString() ) );

            // For each coupon type the buff accepts, the held count is shown. When the user holds
            // that coupon, the coupon group with the coupon amount is shown; otherwise the gold
            // cost group is shown. With several coupon types, the last entry decides which group
            // stays visible.
            foreach( KeyValuePair<WalletType, int> entry in buffdata.playCoupon )
            {
                int buffCoupon = GameGlobal.instance.userWallet.GetCoupon( entry.Key ).count;

                SetText( string.Format( childpath, "grp_bufftitle/grp_buffcoupon" + i + "/txt_count" + i ), buffCoupon.ToString() );

                if ( buffCoupon > 0 )
                {
                    OnOffset( string.Format( parentpath, i, "grp_coin" ), false, false );
                    OnOffset( string.Format( parentpath, i, "grp_coupon" + i ),  true, false );
                    SetText( string.Format( parentpath,    i.ToString(), "grp_coupon" + i + "/txt_count" + i.ToString() ), buffdata.playCoupon.Values.FirstOrDefault().ToString() );
                }
                else
                {
                    OnOffset( string.Format( parentpath, i, "grp_coin" ),  true, false );
                    OnOffset( string.Format( parentpath, i, "grp_coupon" + i ), false, false );
                    SetText( string.Format(  parentpath,    i.ToString(), "grp_coin/txt_coincount" + i.ToString() ), buffdata.playCost.Values.FirstOrDefault().ToString() );
                }
            }
        }
    }

    /// <summary>
    /// Nonstop reads NonstopReward directly, which is the same order as m_rewardList. For challenge
    /// and duel, indexes below BasisReward.Count pass true and the rest pass false. For example,
    /// with 2 basis and 3 rank rewards, indexes 0 and 1 pass true and indexes 2 to 4 pass false.
    /// </summary>
    public void RewardItemCallback( UIListItem item, int index )
    {
        var component = item.Target.GetComponent<Item_specialmode>();
        
        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Nonstop:
                component.SetInfo( GameGlobal.instance.CurrentNonstopData.NonstopReward[index], index, true );
                break;

            case GamePlayMode.Challenge:
                if(GameGlobal.instance.CurrentChallengeData.BasisReward.Count > index )
                {
                    component.SetInfo( m_rewardList[index], index, true );
                }
                else
                {
                    component.SetInfo( m_rewardList[index], index, false );
                }

                break;
            case GamePlayMode.PvP_Duel:
                if(GameGlobal.instance.CurrentDuelStageData.BasisReward.Count > index )
                {
                    component.SetInfo( m_rewardList[index], index, true );
                }
                else
                {
                    component.SetInfo( m_rewardList[index], index, false );
                }
                break;
        }
    }
    /// <summary>
    /// Each duel rank row gets the select callback and the entry at the same index in
    /// m_duelRankList.
    /// </summary>
    public void PvpDuelRankItemCallback( UIListItem item, int index )
    {
        var component = item.Target.GetComponent<Item_specialmode>();
        component.SetCallback( OnSelectCallback );
        component.SetInfo( m_duelRankList[index], index );
    }

    /// <summary>
    /// Each challenge rank row gets the select callback and the entry at the same index in
    /// m_rankList, the list SetRanking chose for the active tab.
    /// </summary>
    public void ChallengeRankItemCallback( UIListItem item, int index )
    {
        var component = item.Target.GetComponent<Item_specialmode>();
        component.SetCallback( OnSelectCallback );
        component.SetInfo( m_rankList[index], index );
    }

    /// <summary>
    /// Row selection only logs the index.
    /// </summary>
    public void OnSelectCallback( int index )
    {
        DebugFileLogger.Log( "OnSelectCallback index : " + index );
    }

    /// <summary>
    /// Paging stops when the current page equals the last page that GameGlobal holds. Otherwise the
    /// counter is increased and the next page requested, so current 2 and last 5 requests page 3.
    /// The same callback then rebuilds the list.
    /// </summary>
    public void GetAllRankNextPage()
    {
        switch( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Challenge:
                if( GameGlobal.instance.challengeCurrentPageNum == GameGlobal.instance.challengeLastPageNum )
                {
                    return;
                }
                GameGlobal.instance.challengeCurrentPageNum += 1;
                NetworkManager.instance.RequestChallengeAllRank( GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback );

                break;

            case GamePlayMode.PvP_Duel:
                if( GameGlobal.instance.pvpDuelCurrentPageNum == GameGlobal.instance.pvpDuelLastPageNum )
                {
                    return;
                }
                GameGlobal.instance.pvpDuelCurrentPageNum += 1;
                NetworkManager.instance.RequestPvpDeulAllRank( GameGlobal.instance.pvpDuelCurrentPageNum, PvpDuelRankSuccessCallback );

                break;
        }
    }

    /// <summary>
    /// Fills the best duel score and rank, or "0" for both when there is no record, then rebuilds
    /// the ranking view.
    /// </summary>
    public void PvpDuelRankSuccessCallback()
    {
        if ( GameGlobal.instance.myPvpDuelRank != null )
        {
            SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestpvpscore/txt_bestpvpscore_cnt",
                     GameGlobal.instance.myPvpDuelRank.score.ToString() );
            SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt",
                     GameGlobal.instance.myPvpDuelRank.rank.ToString() );
        }
        else
        {
            SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestpvpscore/txt_bestpvpscore_cnt",
                     "0" );
            SetText( "UI_specialmode/Camera/anchor_Right/grp_pvpinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt",
                     "0" );
        }

        SetRanking();
    }

    /// <summary>
    /// Fills the best challenge rank and stage, or "0" for both, then rebuilds the ranking view.
    /// After that it restarts the refresh timer.
    /// </summary>
    public void ChallengeRankSuccessCallback()
    {
        if ( GameGlobal.instance.myChallengeRank != null )
        {
            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt",
                    GameGlobal.instance.myChallengeRank.rank.ToString() );
            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_beststage/txt_beststage_cnt",
                    string.Format( LocaleDataManager.instance.GetLabelTextLocale( LABEL_LOCALE.N005_SIMULATION_STEP ), GameGlobal.instance.myChallengeRank.clear_round ) );
        }
        else
        {
            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_bestranking/txt_bestranking_cnt",
                     "0" );
            SetText( "UI_specialmode/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_bestrecordinfo/grp_beststage/txt_beststage_cnt",
                     "0" );
        }

        SetRanking();

        // Any running refresh coroutine is stopped first, so every page response leaves only one
        // timer running.
        if( CoroutineEx.IsCoroutineEx( this, "RefreshAllRank" ) )
        {
            CoroutineEx.StopCoroutineEx( this, "RefreshAllRank" );
        }

        CoroutineEx.StartCoroutineEx(this, "RefreshAllRank");
    }

    /// <summary>
    /// waitingTime is challengeRankRefreshTime minus the current UTC value. For example, 1000 - 940
    /// gives a wait of 60. A refresh time of 0 or a negative difference ends the coroutine without
    /// refreshing.
    /// </summary>
    public IEnumerator RefreshAllRank()
    {
        if ( GameGlobal.instance.challengeRankRefreshTime == 0 )
        {
            yield break;
        }

        int currTime = TimeManager.GetCurrntUTCTime();

        int waitingTime = GameGlobal.instance.challengeRankRefreshTime - currTime;

        DebugFileLogger.Log("waitingTime :" + waitingTime + " currTime : " + currTime);

        if ( waitingTime < 0 )
        {
            yield break;
        }

        yield return new WaitForSecond( waitingTime, true, false );

        // After the wait, a one-button notice is shown and the challenge ranking restarts from
        // page 1.
        PopupInfo info = new PopupInfo();
        info.popupType = PopupTypes.Normal;
        info.mainMessage = "Refresh All Rank";
        info.isOneButton = true;
        info.isLock = true;
        info.applyAnimation = true;

        PopupManager.instance.ShowPopup( info );

        GameGlobal.instance.challengeCurrentPageNum = 1;
        
        // On the All tab, the view is scrolled back and the reply rebuilds it through the
        // callback. On other tabs the request has no callback, so the Friends view is left as it
        // is.
        if( m_categoryType == ChallengeCategoryType.All )
        {
            isRankItemInit = false;

            m_RankingscrollView.ResetPosition();
            NetworkManager.instance.RequestChallengeAllRank( GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback );
        }
        else
        {
            NetworkManager.instance.RequestChallengeAllRank( GameGlobal.instance.challengeCurrentPageNum );
        }
    }

    // 인포창
    public void OnButton_btn_modeinfo( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_modeinfo : " );

        // Pressing the active tab again returns early and rebuilds nothing.
        if ( m_categoryType == ChallengeCategoryType.Info ) return;

        m_categoryType = ChallengeCategoryType.Info;
        SetCategory();
    }

    // 혜택창.
    public void OnButton_btn_reward( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_reward : " );

        if ( m_categoryType == ChallengeCategoryType.Reward ) return;

        m_categoryType = ChallengeCategoryType.Reward;
        SetCategory();
        // The reward view is filled after SetCategory has made its group visible.
        SetReward();
    }

    // 전체 랭킹.
    public void OnButton_btn_totalranking( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_totalranking : " );

        if ( m_categoryType == ChallengeCategoryType.All ) return;
        
        m_categoryType = ChallengeCategoryType.All;
        SetCategory();
        SetRanking();

        // The ranking view is scrolled back to the top after it has been rebuilt for All.
        m_RankingscrollView.ResetPosition();
    }

    // 친구 랭킹.
    public void OnButton_btn_friendranking( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_friendranking : " );

        if ( m_categoryType == ChallengeCategoryType.Friends ) return;
        
        m_categoryType = ChallengeCategoryType.Friends;
        SetCategory();
        SetRanking();

        // Same as the total ranking tab, but switches to Friends; SetRanking then picks the friend
        // list.
        m_RankingscrollView.ResetPosition();
    }

    // PvP AI Mode
    public void OnButton_btn_AI( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_AI" );

        PvpAIMode();
    }

    // 참가비 지불해서 입장
    public void OnButton_btn_enter( GameObject btnobj )
    {
        // When the scene file still has to be downloaded, the download popup is shown and entry
        // stops.
        if ( PatchManager.instance.NeedDownloadSceneFile() )
        {
            DebugFileLogger.Log( "<colot=blue> SceneName " + UI_loading.GetSceneName() + "</color>" );

            PatchManager.instance.ShowPopupDownLoad();

            return;
        }

        DebugFileLogger.Log("OnButton_btn_enter");

        string      ticketName      = string.Empty;

        // Checked only while isAnyTicket is false, as the wallet minus the first play cost. For
        // example, GT 3 with cost 1 gives 2 and passes. GT 0 with cost 1 gives -1 and shows a
        // two-button popup whose OK opens the ticket shop.
        if( !isAnyTicket )
        {
            switch ( GameGlobal.instance.curSelectPlayMode )
            {
                case GamePlayMode.Gold:
                    isAnyTicket     = GameGlobal.instance.userWallet.GT - GameGlobal.instance.CurrentGoldenData.playCost.Values.FirstOrDefault() >= 0;
                    ticketName      = LocaleDataManager.instance.GetUICommonLocale( 78 ); 
                    break;
                case GamePlayMode.Nonstop:
                    isAnyTicket     = GameGlobal.instance.userWallet.NT - GameGlobal.instance.CurrentNonstopData.playCost.Values.FirstOrDefault() >= 0;
                    ticketName      = LocaleDataManager.instance.GetUICommonLocale( 81 );
                    break;

                case GamePlayMode.Challenge:
                    isAnyTicket     = GameGlobal.instance.userWallet.CT - GameGlobal.instance.CurrentChallengeData.playCost.Values.FirstOrDefault() >= 0;
                    ticketName      = LocaleDataManager.instance.GetUICommonLocale( 110 ); 
                    break;

                case GamePlayMode.PvP_Duel:
                    isAnyTicket     = GameGlobal.instance.userWallet.DT - GameGlobal.instance.CurrentDuelStageData.playCost.Values.FirstOrDefault() >= 0;
                    ticketName      = LocaleDataManager.instance.GetUICommonLocale( 233 ); 
                    break;
            }

            if( !isAnyTicket )
            {
                PopupInfo info = new PopupInfo();
                info.popupType      = PopupTypes.Normal;
                info.isOneButton    = false;
                info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N013_NOT_ENOUGH_TICKET ), ticketName );
                info.okAction       = ShowTicketShop;
                info.isLock         = true;

                PopupManager.instance.ShowPopup( info );
                return;
            }
        }
        
        // The gold needed is the sum of the last playCost value of every selected buff that is not
        // paid by coupon. For example, one coupon buff plus one buff costing 500 gives 500; with
        // 400 gold, the gold shop popup is shown instead.
        List<Buff>  buffList        = new List<Buff>();
        int         paygold         = 0;

        buffList.AddRange( Set_ApplyBuff() );

        for( int i = 0; i < buffList.Count; i++ )
        {
            if ( !buffList[i].is_coupon )
            {
                paygold += JSonDataManager.instance.GetBuffData(buffList[i].buff_id).playCost.LastOrDefault().Value;
            }
        }

        if( paygold > GameGlobal.instance.userWallet.Gold )
        {
            PopupInfo info = new PopupInfo();
            info.popupType      = PopupTypes.Normal;
            info.isOneButton    = false;
            info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N016_CONFIRM_MOVE_TO_SHOP ), 
                                                        LocaleDataManager.instance.GetRewardItemNameLocale( 1 ) );
            info.okAction       = ShowGoldShop;
            info.isLock         = true;
                
            PopupManager.instance.ShowPopup( info );
            return;
        }

        SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Select1, string.Empty );

        // Gold, nonstop and challenge show "Can't Enter" when their stage data is null. Otherwise
        // they send an entry request that enters the game on success. Duel prepares with both
        // revenge flags false and continues in RequestPvpMatchJoin.
        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Gold:

                if ( GameGlobal.instance.CurrentGoldenData == null )
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Can't Enter", isLock = true } );
                    return;
                }
         
                NetworkManager.instance.RequestEnterGoldenStage( buffList, () =>
                    {
                        UICharacterManager.instance.EnterIngame();
                    } );
                break;

            case GamePlayMode.Nonstop:

                if ( GameGlobal.instance.CurrentNonstopData == null )
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Can't Enter", isLock = true } );
                    return;
                }

                NetworkManager.instance.RequestEnterNonStop( buffList, () =>
                    {
                        UICharacterManager.instance.EnterIngame();
                    } );
                break;

            case GamePlayMode.Challenge:
                if ( GameGlobal.instance.CurrentChallengeData == null )
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Can't Enter", isLock = true } );
                    return;
                }
                
                NetworkManager.instance.RequestEnterChallenge( buffList, () =>
                    {
                        UICharacterManager.instance.EnterIngame();
                    } );

                break;

            case GamePlayMode.PvP_Duel:
                NetworkManager.instance.RequestPvpDuelPrepare( buffList, false, false, RequestPvpMatchJoin );

                break;
        }
    }

    /// <summary>
    /// Like the enter button, but the ticket check always runs, using revengeCost when
    /// isPvpRevengeRequestMe is set and playCost otherwise. The two prepare flags are
    /// isPvpRevengeRequestMe and its negation. With the flag set, matching continues by sending
    /// invites; without it, by accepting the stored invite.
    /// </summary>
    void OnButton_btn_revenge( GameObject obj )
    {
        string      ticketName  = string.Empty;

        if( isPvpRevengeRequestMe )
        {
            isAnyTicket = GameGlobal.instance.userWallet.DT - GameGlobal.instance.CurrentDuelStageData.revengeCost.Values.FirstOrDefault() >= 0;
        }
        else
        {
            isAnyTicket = GameGlobal.instance.userWallet.DT - GameGlobal.instance.CurrentDuelStageData.playCost.Values.FirstOrDefault() >= 0;
        }

        ticketName      = LocaleDataManager.instance.GetUICommonLocale( 233 );

        if( !isAnyTicket )
        {
            PopupInfo info = new PopupInfo();
            info.popupType      = PopupTypes.Normal;
            info.isOneButton    = false;
            info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N013_NOT_ENOUGH_TICKET ), ticketName );
            info.okAction       = ShowTicketShop;
            info.isLock         = true;

            PopupManager.instance.ShowPopup( info );
            return;
        }

        List<Buff>  buffList        = new List<Buff>();
        int         paygold         = 0;

        buffList.AddRange( Set_ApplyBuff() );

        for( int i = 0; i < buffList.Count; i++ )
        {
            if ( !buffList[i].is_coupon )
            {
                paygold += JSonDataManager.instance.GetBuffData(buffList[i].buff_id).playCost.LastOrDefault().Value;
            }
        }

        if( paygold > GameGlobal.instance.userWallet.Gold )
        {
            PopupInfo info = new PopupInfo();
            info.popupType      = PopupTypes.Normal;
            info.isOneButton    = false;
            info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N016_CONFIRM_MOVE_TO_SHOP ), 
                                                        LocaleDataManager.instance.GetRewardItemNameLocale( 1 ) );
            info.okAction       = ShowGoldShop;
            info.isLock         = true;
                
            PopupManager.instance.ShowPopup( info );
            return;
        }

        if ( GameGlobal.instance.CurrentDuelStageData == null )
        {
            PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Can't Enter", isLock = true } );
            return;
        }

        SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Select1, string.Empty );

        // 재대결
        MultiNetworkMgr.instance.MultiHelper.RefreshMyInfo();

        if( isPvpRevengeRequestMe )
        {
            NetworkManager.instance.RequestPvpDuelPrepare(buffList, isPvpRevengeRequestMe, !isPvpRevengeRequestMe, RequestPvpRevengeMacthJoin );
        }
        else
        {
            NetworkManager.instance.RequestPvpDuelPrepare(buffList, isPvpRevengeRequestMe, !isPvpRevengeRequestMe, RequstPvpRevengeAccept );
        }
    }

    /// <summary>
    /// Maps the mode to the ticket wallet the shop opens on. Any other mode keeps the Gold wallet.
    /// </summary>
    void ShowTicketShop()
    {
        WalletType targetWallet = WalletType.Gold;
        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Gold      : targetWallet = WalletType.GoldenTicket;    break;
            case GamePlayMode.Nonstop   : targetWallet = WalletType.NonStopTicket;   break;
            case GamePlayMode.Challenge : targetWallet = WalletType.ChallengeTicket; break;
            case GamePlayMode.PvP_Duel  : targetWallet = WalletType.DuelTicket;      break;
        }

        ShopManager.instance.ShowPopupShop( ShopType.TicketShop, targetWallet );
    }

    void ShowGoldShop()
    {
        ShopManager.instance.ShowPopupShop( ShopType.GoldShop, WalletType.Gold );
    }

    //// PvP AI Mode
    void PvpAIMode()
    {
        if ( MultiNetworkMgr.instance.MultiHelper == null )
            MultiNetworkMgr.instance.MultiHelper = new MultiNetworkHelper();

        MultiNetworkMgr.instance.MultiHelper.MemberAdd( (HostID)0, GameGlobal.instance.userCharacter );

        // A duel record is created when missing, before the character is passed to the
        // UserCharacter constructor below.
        if ( GameGlobal.instance.userCharacter.duel_record == null )
        {
            GameGlobal.instance.userCharacter.duel_record = new dystopia.protocol.record.DuelRecord();
        }

        UserCharacter aiChar    = new UserCharacter( GameGlobal.instance.userCharacter );

        aiChar.nickName = "AI Player";
        aiChar.uid      = 100;

        MultiNetworkMgr.instance.MultiHelper.MemberAdd( (HostID)100, aiChar );

        GameGlobal.instance.IsPvpDuelAi = true;
        GameGlobal.instance.IsPvpOnlyClient = true;

        SceneLoadingManager.Loading( GameScene.PvpLobby );
    }

    /// <summary>
    /// Returns one Buff for each slot whose saved preference is on, in slot order; unselected slots
    /// are skipped. is_coupon is true when the user holds any coupon type the buff accepts. For
    /// example, slots on, off, on give two buffs.
    /// </summary>
    List<Buff> Set_ApplyBuff()
    {
        List<Buff>  buffList    = new List<Buff>();
        BuffData    buffData    = null;
        Buff        temp        = new Buff();

        int         buffNum     = 0;

        for( int i = 1; i <= curreng_buffnum.Count(); i++ )
        {
            buffNum     = curreng_buffnum[i-1];
            buffData    = JSonDataManager.instance.GetBuffData( buffNum );

            if ( PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), i) )
            {
                temp = new Buff();
                temp.buff_id    = buffData.buffId;
                temp.is_coupon  = false;

                foreach( KeyValuePair<WalletType, int> entry in buffData.playCoupon )
                {
                    if( GameGlobal.instance.userWallet.GetCoupon( entry.Key ).count > 0 )
                    {
                        temp.is_coupon = true;
                    }
                }

                buffList.Add( temp );
            }
        }

        return buffList;
    }
    
    /// <summary>
    /// Answers the stored revenge invite with the End status. On success it joins the revenge
    /// server using the same invite parameters.
    /// </summary>
    void RequstPvpRevengeAccept()
    {
        ChatNetworkMgr.instance.IniviteGameRoomResult( ChatNetworkMgr.instance.inviteRevengeParams, 
                            InviteRoomResultStatus.InviteRoomResultStatus_End,
                                () =>
                                {
                                    ChatNetworkMgr.instance.JoinPvpRevengeServer( ChatNetworkMgr.instance.inviteRevengeParams );
                                }, null);
    }

    /// <summary>
    /// The join and result callbacks are registered before matching is requested, so the replies
    /// find their handlers. The request receives PvpMatchingPopup. Without a chat connection only
    /// an error popup is shown.
    /// </summary>
    void RequestPvpMatchJoin()
    {
        if( ChatNetworkMgr.instance.isConnected )
        {
            ChatNetworkMgr.instance.SetMatchJoinCallback( PvpMathJoinSuceessCallback, PvpRequestMatchJoinFailCallback );
            ChatNetworkMgr.instance.SetMatchResultCallback( PvpMathResultCallback, PvpMatchFailCallback );
            ChatNetworkMgr.instance.RequestPvpDuelMatchJoin( PvpMatchingPopup );
        }
        else
        {
            PopupManager.instance.ShowPopup( new PopupInfo { popupType = PopupTypes.Normal, isOneButton = true, mainMessage = "Server Connect Error" } );
        }
    }

    /// <summary>
    /// Routes the invite callback's second slot to PvpMatchingPopup, then sends one invite for each
    /// id in OtherPlayerIds. Without a chat connection only an error popup is shown.
    /// </summary>
    void RequestPvpRevengeMacthJoin()
    {
        if( ChatNetworkMgr.instance.isConnected )
        {
            ChatNetworkMgr.instance.SetInviteGameRoomCallback(null, PvpMatchingPopup, null);
        
            for ( int i = 0; i < MultiNetworkMgr.instance.MultiHelper.OtherPlayerIds.Count; i++ )
            {
                ChatNetworkMgr.instance.InviteGameRoom( MultiNetworkMgr.instance.MultiHelper.GetInviteRoomPrameter( MultiNetworkMgr.instance.MultiHelper.OtherPlayerIds[i] ) );
            }
        }
        else
        {
            PopupManager.instance.ShowPopup( new PopupInfo { popupType = PopupTypes.Normal, isOneButton = true, mainMessage = "Server Connect Error" } );
        }
    }

    /// <summary>
    /// A failed join closes the matching popup and logs the error text.
    /// </summary>
    public void PvpRequestMatchJoinFailCallback( string error )
    {
        MatchingPopupClose();
        DebugFileLogger.Log( error );
    }

    public void PvpMathJoinSuceessCallback()
    {
    }

    /// <summary>
    /// Once a match result arrives, the cancel button of the open matching popup is disabled.
    /// Nothing happens when no such popup is open.
    /// </summary>
    public void PvpMathResultCallback()
    {
        POPUP_usersearch popup = PopupManager.instance.GetPopupComponent( "usersearch" ) as POPUP_usersearch;

        if( popup != null )
        {
            popup.DisableCancelButton();
        }
    }

    /// <summary>
    /// When matching fails, the ticket and buff gold checks run again and the game falls back to an
    /// AI opponent. The prepare is followed by an AI matching request; success closes the popup and
    /// loads the lobby, and either failure only closes the popup. Revenge passes its flags and the
    /// normal path passes false twice.
    /// </summary>
    public void PvpMatchFailCallback( string reson )
    {
        string      ticketName  = string.Empty;

        if( isPvpRevengeRequestMe )
        {
            isAnyTicket = GameGlobal.instance.userWallet.DT - GameGlobal.instance.CurrentDuelStageData.revengeCost.Values.FirstOrDefault() >= 0;
        }
        else
        {
            isAnyTicket = GameGlobal.instance.userWallet.DT - GameGlobal.instance.CurrentDuelStageData.playCost.Values.FirstOrDefault() >= 0;
        }

        ticketName      = LocaleDataManager.instance.GetUICommonLocale( 233 );

        if( !isAnyTicket )
        {
            PopupInfo info = new PopupInfo();
            info.popupType      = PopupTypes.Normal;
            info.isOneButton    = false;
            info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N013_NOT_ENOUGH_TICKET ), ticketName );
            info.okAction       = ShowTicketShop;
            info.isLock         = true;

            PopupManager.instance.ShowPopup( info );
            return;
        }

        List<Buff>  buffList        = new List<Buff>();
        int         paygold         = 0;

        buffList.AddRange( Set_ApplyBuff() );

        for( int i = 0; i < buffList.Count; i++ )
        {
            if ( !buffList[i].is_coupon )
            {
                paygold += JSonDataManager.instance.GetBuffData(buffList[i].buff_id).playCost.LastOrDefault().Value;
            }
        }

        if( paygold > GameGlobal.instance.userWallet.Gold )
        {
            PopupInfo info = new PopupInfo();
            info.popupType      = PopupTypes.Normal;
            info.isOneButton    = false;
            info.mainMessage    = string.Format( LocaleDataManager.instance.GetPopupTextLocale( POPUP_LOCALE.N016_CONFIRM_MOVE_TO_SHOP ), 
                                                        LocaleDataManager.instance.GetRewardItemNameLocale( 1 ) );
            info.okAction       = ShowGoldShop;
            info.isLock         = true;
                
            PopupManager.instance.ShowPopup( info );
            return;
        }
        
        if ( GameGlobal.instance.CurrentDuelStageData == null )
        {
            PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Can't Enter", isLock = true } );
            return;
        }

        SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Select1, string.Empty );

        // 재대결
        if ( isPvpRevenge )
        {
            NetworkManager.instance.RequestPvpDuelPrepare(buffList, isPvpRevengeRequestMe, !isPvpRevengeRequestMe, () => 
                {
                    NetworkManager.instance.RequestPvpDuelMatchingAi( () =>
                        {
                            MatchingPopupClose();
                            SceneLoadingManager.Loading( GameScene.PvpLobby );
                        });
                }, () => { MatchingPopupClose(); });
        }
        else
        {
            NetworkManager.instance.RequestPvpDuelPrepare(buffList, false, false, () =>
                    {
                        NetworkManager.instance.RequestPvpDuelMatchingAi( () =>
                                {
                                    MatchingPopupClose();
                                    SceneLoadingManager.Loading( GameScene.PvpLobby );
                                }, () => { MatchingPopupClose(); });
                    }, MatchingPopupClose);
        }
    }
    /// <summary>
    /// Closes the matching popup and loads the duel lobby, the same as the inline success handlers
    /// above.
    /// </summary>
    public void PvpMatchAiSuccessCallback()
    {
        MatchingPopupClose();
        SceneLoadingManager.Loading( GameScene.PvpLobby );
    }
    
    /// <summary>
    /// Looks the popup up by the name "usersearch" and closes it when it is present; otherwise it
    /// does nothing.
    /// </summary>
    void MatchingPopupClose()
    {
        POPUP_usersearch popup = PopupManager.instance.GetPopupComponent( "usersearch" ) as POPUP_usersearch;

        if( popup != null )
        {
            popup.ClosePopup();
        }
    }

    /// <summary>
    /// Opens the custom "usersearch" popup with the revenge flag. MatchingPopupClose and
    /// PvpMathResultCallback find it again by that same name.
    /// </summary>
    void PvpMatchingPopup()
    {
        PopupInfo popupInfo = new PopupInfo();
        popupInfo.popupName = "usersearch";
        popupInfo.popupType = PopupTypes.Custom;
        popupInfo.isLock    = true;
        popupInfo.userSearchData.isRevenge = isPvpRevenge;

        PopupManager.instance.ShowPopup( popupInfo );
    }

    /// <summary>
    /// Buttons 1 to 3 map to buff slots 1 to 3, the same numbering BuffSetting and Set_ApplyBuff
    /// use.
    /// </summary>
    public void OnButton_btn_buffitem_1(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_buffitem_1 : ");
        Togglebuff( btnobj, 1 );
    }

    public void OnButton_btn_buffitem_2(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_buffitem_2 : ");
        Togglebuff( btnobj, 2 );

    }

    public void OnButton_btn_buffitem_3(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_buffitem_3 : ");
         Togglebuff( btnobj, 3 );
    }

    /// <summary>
    /// Flips the button's grp_select child and saves the new state under the mode name and slot.
    /// Set_ApplyBuff reads the same preference at entry, so the visible marker matches what is
    /// sent.
    /// </summary>
    void Togglebuff( GameObject btnobj, int num )
    {
        var selGroup    = btnobj.transform.Find("grp_select").gameObject;
        
        if ( selGroup.activeSelf )
        {
            selGroup.SetActive( false );
            PlayerPrefsManager.instance.SetBuffPlayerPrefs( GameGlobal.instance.curSelectPlayMode.ToString(), num, false );
        }
        else
        {
            selGroup.SetActive( true );
            PlayerPrefsManager.instance.SetBuffPlayerPrefs( GameGlobal.instance.curSelectPlayMode.ToString(), num, true );
        }
    }

    public void OnButton_btn_bestrecord( GameObject btnobj )
    {
        DebugFileLogger.Log( "OnButton_btn_bestrecord : " );

        // Choosing the record already shown returns early. Only challenge and duel redraw, while
        // other modes just store the choice.
        if ( m_recordType == RecordType.Best ) return;

        m_recordType = RecordType.Best;

        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Challenge:
            case GamePlayMode.PvP_Duel:

                SetRecord();
                break;

        }
    }

    public void OnButton_btn_weekrecord(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_weekrecord : ");

        // Same as the best record button, but switches to Week.
        if ( m_recordType == RecordType.Week ) return;

        m_recordType = RecordType.Week;

        switch ( GameGlobal.instance.curSelectPlayMode )
        {
            case GamePlayMode.Challenge:
            case GamePlayMode.PvP_Duel:
                SetRecord();
                break;
        }
    }

    public void OnButton_btn_pvpmedalshop(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_pvpmedalshop");

        // Opens the custom "stageinfo" popup in its medal shop variant.
        PopupManager.instance.ShowPopup(new PopupInfo {isLock = true, popupType = PopupTypes.Custom, popupName = "stageinfo", specialModePopup = SpecialPopupTypes.medalshop });
    }

    public void OnButton_btn_playerinfo(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_playerinfo");
        PopupManager.instance.ShowPopup(new PopupInfo {isLock = true, popupType = PopupTypes.Custom, popupName = "simulation_reward" });
    }

    public void OnButton_btn_Lobby(GameObject btnobj)
    {
        // The common user info UI is turned back on before the lobby scene loads.
        UIManager.instance.OnOff_UserInfo_UICommon( true );
        SceneLoadingManager.Loading(GameScene.Lobby);
    }

}
