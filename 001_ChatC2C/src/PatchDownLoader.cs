/*
 * Compares the server's bundle list with the local one and downloads the differing files into the
 * persistent data folder. FileCheck starts CheckConfig, which fetches the server Config.txt. It
 * then gets the local list from the saved Config.txt or by hashing files on disk, and hands both
 * to CompareConfig. CompareConfig fills need_bundleList, totalDownCnt and downTotalSize, and parks
 * deferred files in the static filter and table. StartProcess then runs CoDownLoadFile, which
 * fetches files one at a time through WebClient and writes the merged list back as Config.txt.
 * Coroutines pass results through shared fields and flags such as str_config, isLoaded,
 * DoneDownloadConifg and m_DoneCompareConfig rather than return values.
 */
#region using

using UnityEngine;
using System.Collections;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

#endregion

public class PatchDownLoader : MonoBehaviour {

    #region variables

    private static PatchDownLoader m_instance;
    private string m_configFileName = "Config.txt";
    private string m_downloadConfigFileName = "DownloadConfig.txt";
    /// <summary>
    /// Name-keyed list of what is on disk. CompareConfig replaces it, CoDownLoadFile updates it per
    /// finished file, and ServerConfigFileToClient hands it to PatchManager and saves it.
    /// </summary>
    private Dictionary<string, MD5Info> m_LocalInfo;
    /// <summary>
    /// Per-file content group read from DownloadConfig.txt, plus a needDown flag. It is static, so
    /// it is parsed only while still null and then kept for the process.
    /// </summary>
    public static Dictionary<string, DownFilter> m_DownloadFilter;

    string serverConfig;
    /// <summary>
    /// Raw bytes of the last server Config.txt, kept so the parameterless ServerConfigFileToClient
    /// can save them unchanged.
    /// </summary>
    byte[] byte_serverConfig;
    string localConfig;
    private string m_DownConfig = string.Empty;
    /// <summary>
    /// Output slot of LoadConfig, read by callers after isLoaded turns true. Because the slot is
    /// shared, two LoadConfig calls must not overlap.
    /// </summary>
    private string str_config = string.Empty;

    private bool isLoaded = false;
    private bool DoneDownloadConifg = false;
    private bool isDownLoadSuccess = false;

    /// <summary>
    /// Files still to fetch, in order. CoDownLoadFile always works on index 0 and removes it only
    /// after that file completes.
    /// </summary>
    private List<MD5Info> need_bundleList = new List<MD5Info>();

    /// <summary>
    /// Base URL that Config.txt, DownloadConfig.txt and every bundle name are appended to. It must
    /// be set before FileCheck.
    /// </summary>
    public static string bundlePatchURL;
    public string bundleURL = "http://patch.example:36789/AssetBundle/aos/";
	
    public byte[] downloadBuffer;

    //컨텐츠에 있는 파일들 체크
    public static DownloadContents m_Mode = DownloadContents.First;
    /// <summary>
    /// Server entries of files deferred by IsDownSkipFile in First mode, keyed by name.
    /// SetDownloadMode takes their lengths from here, and CoDownLoadFile removes each once
    /// downloaded.
    /// </summary>
    public static Dictionary<string, MD5Info> m_PartDownInfoTable = new Dictionary<string, MD5Info>();
    public bool isDownloading = false; // 다운로드중
    public bool isDownComplete = false;//다운로드 다됨
    public long resumeSize = 0;

    public int totalDownCnt = 0; //다운로드 전체에서 필요한 파일 개수
    public int completeCnt = 0; //다운로드 완료된 파일 개수
    public ulong downTotalSize = 0; //다운로드 필요한 전체 사이즈

    /// <summary>
    /// Grows by each file's length only in the WebClient completion handler.
    /// </summary>
    public ulong downCurrentSize = 0; //다운로드 받은 파일 사이즈 누적

    /// <summary>
    /// The four callbacks are set by FileCheck or StartProcess and invoked through the Use_
    /// helpers, which skip a null callback.
    /// </summary>
    private System.Action complete_callback;
    private System.Action<string> failed_callback;

    private System.Action<int, int> UpdateProgress_callback;
    private System.Action<float> subUpdateProgress_callback;


    private Patch patch;
    public static PatchDownLoader instance {
        get {
            return m_instance;
        }
    }

    #endregion

    public void Awake() {

        DebugFileLogger.Log( "PatchDownLoader awake!" );
        // Requests a process-wide cap of one worker thread and 100 completion-port threads.
        ThreadPool.SetMaxThreads( 1, 100 );

        patch = new Patch();
    }


    /// <summary>
    /// Rebuilds the queue for one content group from the filter. Entries of that group, or of every
    /// group for TOTALDOWNLOAD, whose needDown is set are queued. Counters restart at zero, so any
    /// earlier queue is discarded. Every flagged entry needs a matching key in m_PartDownInfoTable,
    /// which IsDownSkipFile adds when it raises the flag.
    /// </summary>
    public void SetDownloadMode( DownloadContents mode, System.Action callback ) {
        DebugFileLogger.Log( "SetDownloadMode" );

        totalDownCnt = 0;
        downTotalSize = 0;
        completeCnt = 0;
        downCurrentSize = 0;

        need_bundleList = new List<MD5Info>();

        // Starts from the list PatchManager received at the end of the last download run.
        m_LocalInfo = PatchManager.instance.m_LocalBundleFileDict;

        bool isTotalDown = (mode == DownloadContents.TOTALDOWNLOAD );

        //Key: 파일 명 Value:
        foreach( KeyValuePair<string, DownFilter> pair in m_DownloadFilter ) {
            if( isTotalDown == false ) {
                if( pair.Value.contents != mode )
                    continue;
            }
           
            if( pair.Value.needDown == false )
                continue;
            

            downTotalSize += (ulong)m_PartDownInfoTable[pair.Key].length;
            totalDownCnt++;
            need_bundleList.Add(m_PartDownInfoTable[pair.Key]);
        }
        DebugFileLogger.Log( "totalDownCnt  : " + totalDownCnt );
        DebugFileLogger.Log( "downTotalSize : " + downTotalSize );

        if( callback != null )
            callback();
    }

    #region Check Content

    // 번들의 변경 여부 확인(시작시)
    public void FileCheck(System.Action complete_cb = null) {
        DebugFileLogger.Log( "FileCheck" );
        // CheckConfig fires this only when the comparison succeeds.
        this.complete_callback = complete_cb;
        
        CoroutineEx.StartCoroutineEx( this, "CheckConfig", (System.Action)null, (System.Action)null );
    }

    public IEnumerator CheckConfig() {

        isLoaded = false;

        DebugFileLogger.Log( "CheckConfig()" );
        // Appends the current tick count as a query so each request URL differs.
        string configUrl = string.Format( "{0}{1}?={2}", bundlePatchURL, m_configFileName, DateTime.Now.Ticks );
        DebugFileLogger.Log( configUrl );

        CoroutineEx.StartCoroutineEx( this, "LoadConfig", new object[] { configUrl, true }, null, null );
        // LoadConfig reports through isLoaded and str_config, so str_config is read only after
        // this wait.
        yield return new WaitForCondition( () => isLoaded == true );
        serverConfig = str_config;

        DebugFileLogger.Log( m_configFileName );
        string localPath = PathManager.GetPersistantPath( m_configFileName );
        FileInfo localFile = new FileInfo( localPath );

        // The flag is cleared while a download runs. If it is not set, the saved Config.txt may
        // not match the disk, so the list is rebuilt by hashing; the same happens when no saved
        // file exists.
        if( false == GetFlagDownLoadComplete() ) {
            localConfig = MakeLocalConfig();
        }
        else if( localFile.Exists ) {
            // Reset so the wait below blocks until the second LoadConfig finishes instead of
            // passing on the first one's flag.
            isLoaded = false;
            CoroutineEx.StartCoroutineEx( this, "LoadConfig", new object[] { PathManager.GetPersistantPathForWWW() + m_configFileName, false }, null, null );
            yield return new WaitForCondition( () => isLoaded == true );
            localConfig = str_config;
        }
        else {
            localConfig = MakeLocalConfig();
        }

        // Waits for CompareConfig, then one more frame while CoroutineEx still reports it running.
        yield return CoroutineEx.StartCoroutineEx( this, "CompareConfig", new object[] { serverConfig, localConfig }, null, null );
        if( CoroutineEx.IsCoroutineEx( this, "CompareConfig" ) ) {
            yield return null;
        }

        DebugFileLogger.Log( "============================" );
        // This is false when the server list is empty or the download filter fails to parse. In
        // that case a locked one-button update popup is shown and the completion callback is not
        // called.
        if( m_DoneCompareConfig )
            Use_CompleteCallback();
        else {
            DebugFileLogger.LogError( "컨피그 파일이 없거나 다운 컨피그가 없거나, 패치 중인지  확인" );
            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,

                isOneButton = true,
                isLock = true,
                mainMessage = LocaleDataManager.instance.GetNonpatchText( CONTENTS_NONPATCHTEXT.N022_NEW_VERSION_UPDATE )
            } );
        }
    }

    /// <summary>
    /// Follows the same WWW pattern as LoadConfig, but stores the text in m_DownConfig and raises
    /// DoneDownloadConifg, which CompareConfig waits on.
    /// </summary>
    private IEnumerator GameDataDownLoad(string url) {
        DebugFileLogger.Log( "CheckConfig() url : " + url );
        using( WWW config = new WWW( url ) ) {
            if( string.IsNullOrEmpty( config.error ) == false ) {
                DebugFileLogger.LogError( "config file down error! :" + config.error );
                yield return null;
            }
            while( config.isDone == false )
                yield return null;

            if( config.bytes == null ) {
                DebugFileLogger.LogError( "config file bytes is empty!" );
                yield return null;
            }

            // Decodes with the platform's default encoding, the same one Md5InfoListToBytes writes
            // with.
            m_DownConfig = System.Text.Encoding.Default.GetString( config.bytes );
            DoneDownloadConifg = true;
        }
        yield return null;
    }

    private bool m_DoneCompareConfig = false;
    /// <summary>
    /// Builds the download queue. A server entry is skipped when the local list has the same length
    /// and md5, or when IsDownSkipFile defers it; otherwise it is queued and its length added. For
    /// example, server a|10|x and b|20|y against local a|10|x queues only b: one file, 20 bytes.
    /// </summary>
    public IEnumerator CompareConfig(string server, string local) {
        DebugFileLogger.Log( "CompareConfig" );
        Dictionary<string, MD5Info> serverInfo = StringToDictionary( server );
        m_LocalInfo = StringToDictionary( local );

        // A null local list means nothing is recorded, so every server file counts as changed.
        if( m_LocalInfo == null )
            m_LocalInfo = new Dictionary<string, MD5Info>();

        if( serverInfo == null || serverInfo.Count == 0 ) {
            DebugFileLogger.LogError( "serverInfo == null || serverInfo.Count" );
            m_DoneCompareConfig = false;
            yield break;
        }

        downTotalSize = 0;
        totalDownCnt = 0;
        need_bundleList.Clear();

        // Fetched only while the static filter is null; a failed parse ends the comparison
        // unsuccessfully.
        if( m_DownloadFilter == null ) {
            CoroutineEx.StartCoroutineEx( this, "GameDataDownLoad", new object[] { bundlePatchURL + m_downloadConfigFileName }, null, null );
            yield return new WaitForCondition( () => DoneDownloadConifg == true );

            m_DownloadFilter = GetDownloadFilter( m_DownConfig );

            if( m_DownloadFilter == null ) {
                m_DoneCompareConfig = false;
                yield break;
            }
        }

        foreach( KeyValuePair<string, MD5Info> pair in serverInfo ) {
            if( m_LocalInfo.ContainsKey( pair.Key ) ) {
                MD5Info localMd5Info = m_LocalInfo[pair.Key];
                if( pair.Value.length == localMd5Info.length ) {
                    if( pair.Value.md5 == localMd5Info.md5 ) {
                        continue;
                    }
                }
            }

            if( IsDownSkipFile( pair.Key, pair.Value ) ) {
                continue;
            }


            need_bundleList.Add( pair.Value );
            totalDownCnt++;
            downTotalSize += (ulong)pair.Value.length;
        }

        PrintDownTable();

        m_DoneCompareConfig = true;
        yield return null;
    }

    /// <summary>
    /// Logs the deferred-file table filled by IsDownSkipFile.
    /// </summary>
    private void PrintDownTable() {
        foreach( KeyValuePair<string, MD5Info> item in m_PartDownInfoTable ) {
            DebugFileLogger.Log( "name : " + item.Value.name + " / md5 : " + item.Value.md5 + " / len : " + item.Value.length );
        }
    }

    #endregion





    #region Download

    /// <summary>
    /// Must follow a successful FileCheck or SetDownloadMode, because CoDownLoadFile consumes the
    /// queue and counters they fill.
    /// </summary>
    public void StartProcess(System.Action complete_cb = null, System.Action<string> failed_cb = null, System.Action<int, int> progress_cb = null, System.Action<float> subprogress_cb = null) {
        this.complete_callback = complete_cb;
        this.failed_callback = failed_cb;
        this.UpdateProgress_callback = progress_cb;
        this.subUpdateProgress_callback = subprogress_cb;

        CoroutineEx.StartCoroutineEx( this, "CoDownLoadFile", (System.Action)null, (System.Action)null );
    }

    /// <summary>
    /// Produces a Config.txt-format list by hashing each file directly inside the persistent
    /// folder, excluding subfolders, Config.txt and .DS_Store. An empty folder yields an empty
    /// string, which StringToDictionary turns into null.
    /// </summary>
    public string MakeLocalConfig() {
        DebugFileLogger.Log( "MakeLocalConfig()" );

        StringBuilder sbInfo = new StringBuilder();
        string fileName = string.Empty;
        string path = PathManager.GetPersistantPathForFile();


        foreach( string file in System.IO.Directory.GetFiles( path ) ) {
            using( var md5 = MD5.Create() ) {
                using( var stream = new FileStream( file, FileMode.Open ) ) {

                    fileName = Path.GetFileName( file );
                    if( fileName == "Config.txt" || fileName == ".DS_Store" )
                        continue; // 비번들 파일은 제외

                    var hash = GetMd5Hash( md5, stream );
                    sbInfo.Append( fileName );
                    sbInfo.Append( "|" );
                    // The length comes from the same open stream that was hashed.
                    sbInfo.Append( stream.Length.ToString() );
                    sbInfo.Append( "|" );
                    sbInfo.Append( hash ); sbInfo.Append( "\n" );
                }
            }
        }
        return sbInfo.ToString();
    }


    /// <summary>
    /// Returns the 16-byte digest as 32 lowercase hex characters.
    /// </summary>
    static string GetMd5Hash(MD5 md5Hash, FileStream stream) {

        var data = md5Hash.ComputeHash( stream );

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();
        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for( int i = 0; i < data.Length; i++ ) {
            sBuilder.Append( data[i].ToString( "x2" ) );
        }
        // Return the hexadecimal string.
        return sBuilder.ToString();
    }
    #endregion

    #region Convert
    public IEnumerator LoadConfig(string url, bool isServer) {
        DebugFileLogger.Log( "CheckConfig() url : " + url );
        using( WWW config = new WWW( url ) ) {
            if( string.IsNullOrEmpty( config.error ) == false ) {
                DebugFileLogger.LogError( "config file down error! :" + config.error );
                yield return null;
            }
            while( config.isDone == false )
                yield return null;

            if( config.bytes == null ) {
                DebugFileLogger.LogError( "config file bytes is empty!" );
                yield return null;
            }

            str_config = System.Text.Encoding.Default.GetString( config.bytes );
            isLoaded = true;
            if( isServer )
                byte_serverConfig = config.bytes;
        }
        yield return null;
    }


    /// <summary>
    /// Parses lines of the form name|group. The group must be a DownloadContents name or number,
    /// since Enum.Parse throws otherwise, and a number that is not a defined member is dropped by
    /// IsDefined. A duplicate name keeps its first line. Every flag starts false.
    /// </summary>
    Dictionary<string, DownFilter> GetDownloadFilter(string downConfig) {

        if( string.IsNullOrEmpty( downConfig ) ) {
            DebugFileLogger.LogError( " Download Config not found" );
            return null;
        }

        string[] lines = downConfig.Split( '\n' );
        if( lines == null || lines.Count() == 0 ) {
            DebugFileLogger.LogError( " Download Config no data" );
            return null;
        }

        Dictionary<string, DownFilter> result = new Dictionary<string, DownFilter>();

        for( int i = 0; i < lines.Length; i++ ) {
            if( string.IsNullOrEmpty( lines[i] ) == false ) {
                var keyValue = lines[i].Split( '|' );
                if( keyValue.Length > 1 ) {
                    if( result.ContainsKey( keyValue[0] ) ) {
                        DebugFileLogger.LogError( "downloadFilter.ContainsKey(keyValue[0]) " + keyValue[0] );
                        continue;
                    }
                    else {
                        DownloadContents dc = (DownloadContents)Enum.Parse( typeof( DownloadContents ), keyValue[1] );
                        if( Enum.IsDefined( typeof( DownloadContents ), dc ) ) {
                            DebugFileLogger.Log( "<color=green> DownConfig FileName : " + keyValue[0] + " / dc : " + dc + "</color>" );
                            result.Add( keyValue[0], new DownFilter( dc, false ) );
                        }
                    }

                }
            }
        }
        return result;
    }

    /// <summary>
    /// Decides whether CompareConfig leaves a changed file out of the queue. In First mode, a file
    /// listed in the filter is deferred: needDown is set and its server entry is stored for a later
    /// SetDownloadMode. TOTALDOWNLOAD never skips. Any other mode queues a file only when its
    /// filter group equals the mode.
    /// </summary>
    private bool IsDownSkipFile(string key, MD5Info infoVal) {

        if( m_DownloadFilter == null ) {
            return false;
        }
        if( m_Mode == DownloadContents.First ) {
            if( m_DownloadFilter.ContainsKey( key ) ) {
                DebugFileLogger.Log( "<color=red> IsDownSkipFile : " + key + " </color>" );
                DownloadContents content = m_DownloadFilter[key].contents;
                if( content == DownloadContents.First ) {
                    DebugFileLogger.LogError( " DownloadContents.First is not partdownalod file " );
                }
                // DownFilter is a struct, so the flag is changed by storing a new value back into
                // the dictionary.
                m_DownloadFilter[key] = new DownFilter( content, true );
                if( m_PartDownInfoTable.ContainsKey( key ) == false ) {
                    m_PartDownInfoTable.Add( key, infoVal );
                }
                else {
                    DebugFileLogger.LogError( "aleady ContainsKey : " + key );
                }
                return true;
            }
            else {
                return false;
            }

        }
        else if( m_Mode == DownloadContents.TOTALDOWNLOAD ) {
            return false;
        }
        else {
            if( m_Mode == m_DownloadFilter[key].contents ) {
                return false;
            }


        }
        return true;
    }

    #endregion

    /// <summary>
    /// Value type, so callers update an entry by replacing it in m_DownloadFilter, never by editing
    /// a copy.
    /// </summary>
    public struct DownFilter {
        public DownloadContents contents;
        public bool needDown;

        public DownFilter(DownloadContents contents, bool needDown) {
            this.contents = contents;
            this.needDown = needDown;
        }
    }

    #region 실질적인 다운로드
    /// <summary>
    /// Downloads queued files strictly one at a time. For each, it starts SaveFileAsyncTryCatch and
    /// waits until the WebClient completion handler sets isDownLoadSuccess and increments
    /// completeCnt. The loop ends when completeCnt reaches totalDownCnt or the queue is empty. If
    /// the handler reports an error, it only shows a popup, so the coroutine keeps waiting on that
    /// file.
    /// </summary>
    IEnumerator CoDownLoadFile() {

        string saveFilePath = string.Empty;


        // Cleared before the first file so an interrupted run makes the next CheckConfig rehash
        // the disk instead of trusting Config.txt.
        SetFlagDownloadComplete( false );

        while( totalDownCnt - completeCnt != 0 ) {


            if( need_bundleList.Count > 0 ) {

                Use_subUpdateProgressCallback( 0 );

                var fileName = need_bundleList[0].name;
                saveFilePath = Path.Combine( Application.persistentDataPath, fileName );

                // Rejects names that resolve outside persistentDataPath, such as ones containing
                // "..". The file is removed from both totals so the loop can still finish.
                if( !IsInsideFolder( Application.persistentDataPath, saveFilePath ) ) {
                    DebugFileLogger.LogError( "invalid file name : " + fileName );
                    downTotalSize -= (ulong)need_bundleList[0].length;
                    totalDownCnt--;
                    need_bundleList.RemoveAt( 0 );
                    continue;
                }

                var path = bundlePatchURL + fileName;

                var dir = Path.GetDirectoryName( saveFilePath );
                if( !Directory.Exists( dir ) ) {
                    Directory.CreateDirectory( dir );
                    DebugFileLogger.Log( "CreateDirectory:" + dir );
                }

                if( File.Exists( saveFilePath ) ) {
                    File.Delete( saveFilePath );
                }

                // Paths containing ".data" are remembered so DeleteGabageFile can later remove the
                // files listed inside those archives.
                if( saveFilePath.Contains( ".data" ) ) {
                    zipFileList.Add( saveFilePath );
                }

                SaveFileAsyncTryCatch( path, saveFilePath );


                yield return new WaitForCondition( () => isDownLoadSuccess == true );

                // Index 0 is still the finished file; the completion handler also read it for
                // downCurrentSize, so it is removed only after the wait.
                m_LocalInfo[need_bundleList[0].name] = need_bundleList[0];

                need_bundleList.RemoveAt( 0 );

                // A file deferred by IsDownSkipFile no longer needs downloading, so its flag is
                // cleared and its table entry dropped.
                if( m_DownloadFilter.ContainsKey( fileName ) ) {
                    DebugFileLogger.Log( "fileName : " + fileName );
                    m_DownloadFilter[fileName] = new DownFilter( m_DownloadFilter[fileName].contents, false );
                    if( m_PartDownInfoTable.ContainsKey( fileName ) )
                        m_PartDownInfoTable.Remove( fileName );
                }
            }
            else {
                break;
            }

            Use_UpdateProgressCallback( completeCnt, totalDownCnt );
        }

        // Saves the merged local list as Config.txt and shares it with PatchManager, even when the
        // loop ended through break.
        ServerConfigFileToClient( m_LocalInfo );

        // Also waits for VideoManager's finish flag before cleanup and the completion callback.
        yield return new WaitForCondition( () => completeCnt >= totalDownCnt && VideoManager.instance.m_bFinish == true
            );
        DeleteGabageFile();
        Use_CompleteCallback();

        // Set only after everything is written, marking Config.txt as matching the disk for the
        // next CheckConfig.
        SetFlagDownloadComplete( true );

        yield return null;
    }
    #endregion

    private void SetFlagDownloadComplete(bool complete) {
        PlayerPrefs.SetInt( "DownComplete", complete == true ? 1 : 0 );
    }

    private bool GetFlagDownLoadComplete() {
        // A missing key reads as 0, so a first launch counts as not complete.
        return PlayerPrefs.GetInt( "DownComplete" ) == 1 ? true : false;
    }


    #region Util
    /// <summary>
    /// Parses name|length|md5 lines into entries keyed by name. Blank lines and lines without "|"
    /// are skipped, and a duplicate keeps its first entry. Any line with "|" must have at least
    /// three fields, since keyValue[2] is read. Empty text returns null.
    /// </summary>
    Dictionary<string, MD5Info> StringToDictionary(string text) {
        if( string.IsNullOrEmpty( text ) == true ) {
            return null;
        }

        string[] lines = text.Split( '\n' );

        if( lines == null || lines.Count() == 0 ) {
            return null;
        }

        Dictionary<string, MD5Info> result = new Dictionary<string, MD5Info>();
        for( int i = 0; i < lines.Length; i++ ) {
            if( string.IsNullOrEmpty( lines[i] ) == false ) {
                var keyValue = lines[i].Split( '|' );
                if( keyValue.Length > 1 ) {
                    if( result.ContainsKey( keyValue[0] ) ) {
                        DebugFileLogger.LogError( "result.ContainsKey(keyValue[0]) " + keyValue[0] );
                        continue;
                    }
                    else
                        result.Add( keyValue[0], new MD5Info( keyValue[0], keyValue[1], keyValue[2] ) );
                }
            }
        }
        return result;
    }

    public void DebugBundleList( List<MD5Info> lines ) {
        for( int i = 0; i < lines.Count; ++i ) {
            DebugFileLogger.Log( "BundleList : " + lines[i].ToString() );
        }
    }

    public void Use_FailedCallback(string error) {
        if( this.failed_callback != null )
            this.failed_callback( error );
    }

    public void Use_CompleteCallback() {
        DebugFileLogger.Log( "Use_CompleteCallback" );
        if( this.complete_callback != null )
            this.complete_callback();
    }

    public void Use_UpdateProgressCallback(int a, int b) {
        if( this.UpdateProgress_callback != null )
            this.UpdateProgress_callback( a, b );
    }

    public void Use_subUpdateProgressCallback(float progress) {
        if( this.subUpdateProgress_callback != null )
            this.subUpdateProgress_callback( progress );
    }

    /// <summary>
    /// Writes the same name|length|md5 line format that StringToDictionary reads back.
    /// </summary>
    byte[] Md5InfoListToBytes(Dictionary<string, MD5Info> dict) {
        StringBuilder result = new StringBuilder();

        foreach( var item in dict ) {
            result.Append( item.Key ); result.Append( "|" );
            result.Append( item.Value.length.ToString() ); result.Append( "|" );
            result.Append( item.Value.md5 ); result.Append( "\n" );
        }
        return System.Text.Encoding.Default.GetBytes( result.ToString() );
    }

    #endregion

    #region File Utils





    /// <summary>
    /// PatchManager receives m_LocalInfo while the file is written from dict; CoDownLoadFile passes
    /// m_LocalInfo for both.
    /// </summary>
    void ServerConfigFileToClient(Dictionary<string, MD5Info> dict) {
        PatchManager.instance.m_LocalBundleFileDict = m_LocalInfo;
        Save( this.m_configFileName, Md5InfoListToBytes( dict ), true );
    }

    /// <summary>
    /// Writes the raw server bytes kept by LoadConfig.
    /// </summary>
    public void ServerConfigFileToClient() {
        Save( this.m_configFileName, byte_serverConfig, true );
    }


    #region PatchValidation
    /// <summary>
    /// Returns true only when the file exists, its size equals info.length and Patch's MD5 of it
    /// equals info.md5. Size is checked first, so a size mismatch skips hashing.
    /// </summary>
    public bool VerifyForDownFile(MD5Info info) {

        var path = PathManager.GetPersistantPath( info.name );

        DebugFileLogger.Log( "VerifyForDownFile Exists : " + info.name + " / " + path );
        if( File.Exists( path ) ) {
            DebugFileLogger.Log( "VerifyForDownFile check length" );
            FileInfo fi = new FileInfo( path );
            if( fi.Length == info.length ) {
                DebugFileLogger.Log( "VerifyForDownFile check md5" );
                if( info.md5 == patch.GetMD5HashFromFile( path ) ) {
                    return true;
                }
                else {
                    DebugFileLogger.Log( string.Format( "IsPatched not match! c-{0} / s-{1}", patch.GetFullMD5HashFromFile( path ).ToString(), info.md5.ToString() ) );
                }
            }
        }
        return false;
    }
    #endregion

    /// <summary>
    /// Downloaded .data paths, filled by CoDownLoadFile and read by DeleteGabageFile.
    /// </summary>
    List<string> zipFileList = new List<string>();
    /// <summary>
    /// For each recorded archive, lists the entry names inside it through ZipFiles. It then deletes
    /// files with those names that sit in the archive's own folder. The builder is emptied after
    /// each name so paths do not accumulate.
    /// </summary>
    void DeleteGabageFile() {

        List<string> zipInnerFileName = null;

        string key = string.Empty;
        StringBuilder stringBulider = new StringBuilder();
        string dirPath = string.Empty;

        for( int i = 0; i < zipFileList.Count; ++i ) {
            zipInnerFileName = ZipFiles.GetZipInnerFileList( zipFileList[i] );
            dirPath = Path.GetDirectoryName( zipFileList[i] );
            for( int j = zipInnerFileName.Count - 1; j >= 0; --j ) {
                stringBulider.Append( dirPath );
                stringBulider.Append( "/" );
                stringBulider.Append( zipInnerFileName[j] );
                key = stringBulider.ToString();

                // The folder check stops an entry name containing ".." from deleting outside the
                // archive's folder.
                if( IsInsideFolder( dirPath, key ) && File.Exists( key ) ) {
                    File.Delete( key );
                }

                stringBulider.Length = 0;
            }
        }
    }


    /// <summary>
    /// Normalises both paths and compares prefixes against the base plus one separator. This way
    /// /data/app accepts /data/app/x but not /data/app2/x. The comparison is ordinal, so it is
    /// case-sensitive.
    /// </summary>
    private static bool IsInsideFolder(string baseDir, string path) {
        string root = Path.GetFullPath( baseDir ).TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar ) + Path.DirectorySeparatorChar;
        return Path.GetFullPath( path ).StartsWith( root, StringComparison.Ordinal );
    }

    /// <summary>
    /// Starts an asynchronous WebClient download. The completion handler, which runs later, is the
    /// only place completeCnt, downCurrentSize and isDownLoadSuccess advance. The catch blocks
    /// cover only exceptions thrown while starting; transfer errors arrive in e.Error and are
    /// handled inside the handler.
    /// </summary>
    void SaveFileAsyncTryCatch(string url, string saveFilePath) {

        WebClient myWebClient = new WebClient();

        myWebClient.DownloadFileCompleted += (sender, e) => {
            if( e.Error != null || e.Cancelled ) {
                DebugFileLogger.LogError( "file down error! : " + url );
                PopupManager.instance.ShowPopup( new PopupInfo {
                    popupType = PopupTypes.NonPatch,
                    isOneButton = true,
                    isLock = true,
                    mainMessage = "NETWORK_ERROR"
                } );
                VideoManager.instance.Pause();
                return;
            }
            completeCnt++;
            downCurrentSize += (ulong)need_bundleList[0].length;
            isDownLoadSuccess = true;
        };
        myWebClient.DownloadProgressChanged += (sender, e) => {

            // ProgressPercentage runs from 0 to 100 and is scaled to 0–1 for the per-file
            // callback.
            Use_subUpdateProgressCallback( e.ProgressPercentage * 0.01f );
        };

        try {
            // Cleared before starting so CoDownLoadFile's wait cannot pass on the previous file's
            // flag.
            isDownLoadSuccess = false;
            myWebClient.DownloadFileAsync( new Uri( url ), saveFilePath );
        }
        catch( WebException ) {
            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,
                isOneButton = true,
                isLock = true,
                mainMessage = "NETWORK_ERROR"
            } );
            VideoManager.instance.Pause();
        }
        catch( IOException ) {
            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,
                isOneButton = true,
                isLock = true,
                mainMessage = "NOT_ENOUGH_STORAGE"
            } );
            VideoManager.instance.Pause();
        }
        catch( OutOfMemoryException ) {
            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,
                isOneButton = true,
                isLock = true,
                mainMessage = "NOT_ENOUGH_MEMORY"
            } );
            VideoManager.instance.Pause();
        }
        catch( Exception ) {
            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,
                isOneButton = true,
                isLock = true,
                mainMessage = "NOT_MANAGEMENT_EXCEPTION"
            } );
            VideoManager.instance.Pause();
        }
        finally {
            myWebClient.Dispose();
            myWebClient = null;
        }

    }

    /// <summary>
    /// Writes bytes under fileName in the persistent folder, creating the folder if needed. An
    /// existing file is first truncated to zero length. A write failure is logged and shown as a
    /// storage popup rather than thrown.
    /// </summary>
    public void Save(string fileName, byte[] bytes, bool flag) {
        string filePath = PathManager.GetPersistantPath( fileName );
        var dir = Path.GetDirectoryName( filePath );
        if( !Directory.Exists( dir ) ) {
            Directory.CreateDirectory( dir );
            DebugFileLogger.Log( "CreateDirectory:" + dir );
        }

        if( File.Exists( filePath ) ) {
            using( FileStream fs = new FileStream( filePath, FileMode.Truncate ) ) {
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
        }

        try {
            System.IO.File.WriteAllBytes( filePath, bytes );

        }
        catch( System.Exception exception ) {
            DebugFileLogger.LogWarning( exception );

            PopupManager.instance.ShowPopup( new PopupInfo {
                popupType = PopupTypes.NonPatch,
                isOneButton = true,
                isLock = true,
                mainMessage = "NOT_ENOUGH_STORAGE"
            } );
        }
    }

    #endregion

}
