/*
 * Holds the download popup's current step, the content being fetched and the area number shown.
 */
using UnityEngine;

public partial class PopupInfo
{
	public class PopupDownload : IAttribute
	{
		public enum State
		{
			OnDownload,
			DownloadPopup,
			Downloading
		}

		public State	state;				//현재 다운로드 팝업 상태
		public DownloadContents downContents;
		public uint		areaNum;			//지역번호
	}
}
