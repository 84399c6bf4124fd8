/*
 * Plays a timed cinematic of images and subtitles on a single clock, CurrentRunTime, which Update
 * advances each frame once Initialize has run. Initialize clones the img_bg object into a pool of
 * hidden slots, sorts ImgList by revealNum and takes the end time from the last entry. Update
 * starts each image once its window opens, placing it in slot index modulo the pool size, and
 * alternates subtitles between two labels. Each effect runs as a coroutine that waits for its own
 * start time, then interpolates scale, alpha or position until its end time. Past LastTime the
 * background returns and updates stop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// One timed image: the texture to load, where and how large to place it, its reveal window in
/// seconds on the run clock, its draw depth, and the settings for the effect selected by
/// changeType.
/// </summary>
[System.Serializable]
public class ImagePreSet
{
	public string ImageName;
	public Vector3 ImagePos;
	public int Width;
	public int Height;
	/// <summary>
	/// Sort key: Initialize orders ImgList by it, so slot assignment and LastTime follow this
	/// order, not list order.
	/// </summary>
	public int revealNum;
	public float revealStart;
	public float revealEnd;
	public int layerNum;
	public ChangeType changeType;
	/// <summary>
	/// Zoom ratios are written directly as localScale x and y, so 1 is the clone's unscaled size.
	/// </summary>
	public float ZoomStartRatio;
	public float ZoomStartTime;
	public float ZoomEndRatio;
	public float ZoomEndTime;
	public float FadeStartRatio;
	public float FadeStartTime;
	public float FadeEndRatio;
	public float FadeEndTime;
	public float MoveStartTime;
	/// <summary>
	/// Offsets added to the clone's position at the moment the move begins, not absolute targets.
	/// </summary>
	public float MoveX;
	public float MoveY;
	public float MoveEndTime;
}

/// <summary>
/// One subtitle: its text in subTitleNum, its visible window and its fade-in and fade-out curves,
/// all timed in seconds on the same clock as the images.
/// </summary>
[System.Serializable]
public class subTitlePreSet
{
	public string subTitleNum;
	public float StartTime;
	public float EndTime;
	public float FadeInStartRatio;
	public float FadeInStartTime;
	public float FadeInEndRatio;
	public float FadeInEndTime;
	public float FadeOutStartRatio;
	public float FadeOutStartTime;
	public float FadeOutEndRatio;
	public float FadeOutEndTime;
}
public class AutoTextureChange : MonoBehaviour
{
	/// <summary>
	/// Seconds after which the sequence ends; Initialize sets it from the revealEnd of the last
	/// sorted image.
	/// </summary>
	public float LastTime;
	/// <summary>
	/// Once true, Update stops advancing the clock and starts nothing further.
	/// </summary>
	public bool EndEffect;

	public List<ImagePreSet> ImgList = new List<ImagePreSet>();
	public List<subTitlePreSet> subTitleList = new List<subTitlePreSet>();
	
	private GameObject BGImg;
	
	private UILabel SubTitle_1;
	private UILabel SubTitle_2;
	
	private List<GameObject> ChangeImg = new List<GameObject>();
	private List<UITexture> ChangeImgTex = new List<UITexture>();
	/// <summary>
	/// Pool size: image k uses slot k % 10, so images 0 and 10 share one clone.
	/// </summary>
	private int alreadyNum = 10;
	/// <summary>
	/// Index of the subtitle most recently faded in; -1 until the first one starts.
	/// </summary>
	private int CurrentSubTitleNum = -1;
	private int CurrentEffectNum = -1;
	/// <summary>
	/// Highest subtitle index whose fade-out has been started, so each fade-out starts only once.
	/// </summary>
	private int FadedSubTitleNum = -1;
	/// <summary>
	/// Image indexes already set up, so each image is loaded and animated once.
	/// </summary>
	private HashSet<int> StartedEffects = new HashSet<int>();
	
	/// <summary>
	/// Label for the next subtitle: true means SubTitle_1, false means SubTitle_2.
	/// </summary>
	private bool currentLabel = true;
	private bool Init = false;
	
	private float CurrentRunTime;
	
	/// <summary>
	/// Must run before Update does anything, because Init starts false. With an empty ImgList it
	/// only records the intro flag and shows the background, so Init stays false and nothing plays.
	/// </summary>
	public void Initialize()
	{
		BGImg = transform.FindChild ("img_bg").gameObject;
		if(ImgList.Count == 0)
		{
			PlayerPrefsManager.instance.SetIntroPlayerPrefs(true);
			BGImg.SetActive(true);
			return;
		}
		else
		{
			BGImg.SetActive(false);
		}
		SubTitle_1 = transform.FindChild ("Camera/anchor_Bottom/txt_subTitle1").GetComponent<UILabel>();
		SubTitle_2 = transform.FindChild ("Camera/anchor_Bottom/txt_subTitle2").GetComponent<UILabel>();
		if(ChangeImg == null) 
		{
			ChangeImg = new List<GameObject>();
		}
		if(ChangeImgTex == null)
		{ 
			ChangeImgTex = new List<UITexture>();
		}


		// Each clone copies the background's local position and scale and starts hidden; images
		// are later shown only through these clones, never through img_bg itself.
		for(int AddList = 0; AddList < alreadyNum; AddList++)
		{
			GameObject tempObj = GameObject.Instantiate(BGImg) as GameObject;
			tempObj.transform.parent = transform;
			tempObj.name = AddList.ToString();
			tempObj.transform.localPosition = BGImg.transform.localPosition;
			tempObj.transform.localScale = BGImg.transform.localScale;
			
			ChangeImg.Add (tempObj);
			ChangeImgTex.Add(ChangeImg[AddList].GetComponent<UITexture>());
			ChangeImg[AddList].SetActive(false);
		}
		
		// Sorting must come before LastTime is read, so the end time is the revealEnd of the
		// highest revealNum.
		ImgList.Sort(delegate (ImagePreSet x, ImagePreSet y) { return x.revealNum.CompareTo(y.revealNum); });
		
		LastTime = ImgList[ImgList.Count-1].revealEnd;

		// Preloads the first image into slot 0, which Update's setup for image 0 then repeats.
		ChangeImgTex[0].mainTexture = Resources.Load(string.Format("GUI/Textures/cinematic/{0}", ImgList[0].ImageName)) as Texture;
		ChangeImgTex[0].depth = ImgList[0].layerNum;
		Init = true;
		PlayerPrefsManager.instance.SetIntroPlayerPrefs(true);
	}
	
	
	void Update()
	{
		if(Init == false)
			return;
		if(EndEffect == false)
		{
			CurrentRunTime += Time.deltaTime;
			// When the clock passes LastTime the sequence ends and the background is shown again
			// in the same frame.
			if(CurrentRunTime > LastTime) { EndEffect = true; PlayerPrefsManager.instance.SetIntroPlayerPrefs(true); BGImg.SetActive(true);}
			
			for(int SubTitlenum = 0; SubTitlenum < subTitleList.Count; SubTitlenum++)
			{
				if(CurrentRunTime >= subTitleList[SubTitlenum].StartTime)
				{
					if(CurrentRunTime >= subTitleList[SubTitlenum].EndTime)
					{
						// Skips subtitles that have already ended and been handled, so a fade-out
						// isn't restarted each frame.
						if (SubTitlenum < CurrentSubTitleNum || SubTitlenum <= FadedSubTitleNum)
						{
							continue;
						}
						if(currentLabel == true)
						{
							// The fade-out goes to the label opposite currentLabel, which is the
							// one most recently given a fade-in.
							CoroutineEx.StartCoroutineEx(this, "SubTitleFadeOut", new object[]{ subTitleList[SubTitlenum], SubTitle_2.gameObject, SubTitle_2 }, null, null);
						}
						else
						{
							CoroutineEx.StartCoroutineEx(this, "SubTitleFadeOut", new object[]{ subTitleList[SubTitlenum], SubTitle_1.gameObject, SubTitle_1 }, null, null);
						}
						FadedSubTitleNum = SubTitlenum;
					}
					else
					{
						// The subtitle already showing is skipped, so its fade-in starts only on
						// the first frame of its window.
						if(SubTitlenum == CurrentSubTitleNum)
						{
							continue;
						}
						if(currentLabel == true)
						{
							
							SubTitle_1.text = subTitleList[SubTitlenum].subTitleNum;
							CoroutineEx.StartCoroutineEx(this, "SubTitleFadeIn", new object[]{ subTitleList[SubTitlenum], SubTitle_1.gameObject, SubTitle_1 }, null, null);
						}
						else
						{
							SubTitle_2.text = subTitleList[SubTitlenum].subTitleNum;
							CoroutineEx.StartCoroutineEx(this, "SubTitleFadeIn", new object[]{ subTitleList[SubTitlenum], SubTitle_2.gameObject, SubTitle_2 }, null, null);
						}
						// Toggling after each fade-in makes consecutive subtitles alternate
						// labels, letting one fade out while the next fades in.
						currentLabel = !currentLabel;
						CurrentSubTitleNum = SubTitlenum;
					}
				}
			}
			for(int EffectNum = 0; EffectNum < ImgList.Count; EffectNum++)
			{
				if(CurrentRunTime >= ImgList[EffectNum].revealStart)
				{
					// Example: with 12 images, image 11 uses slot 1, the same clone as image 1.
					int _EffectNum = EffectNum % alreadyNum;
					
					if(CurrentRunTime >= ImgList[EffectNum].revealEnd)
					{
						// The clone is hidden once its window is over, unless the later image on the
						// same clone has started and now owns it.
						if(!StartedEffects.Contains(EffectNum + alreadyNum))
						{
							ChangeImg[_EffectNum].SetActive(false);
						}
					}
					else
					{
						// HashSet.Add returns false for an index already present, so on later
						// frames a started image is skipped.
						if(!StartedEffects.Add(EffectNum))
						{
							continue;
						}
						ChangeImgTex[_EffectNum].mainTexture = Resources.Load(string.Format("GUI/Textures/cinematic/{0}", ImgList[EffectNum].ImageName)) as Texture;
						
						ChangeImgTex[_EffectNum].depth = ImgList[EffectNum].layerNum;
						ChangeImgTex[_EffectNum].transform.localPosition = ImgList[EffectNum].ImagePos;
						// Scale and alpha are reset because a zoom or fade from an earlier image
						// in this slot may have changed them.
						ChangeImgTex[_EffectNum].transform.localScale = BGImg.transform.localScale;
						ChangeImgTex[_EffectNum].height = ImgList[EffectNum].Height;
						ChangeImgTex[_EffectNum].width = ImgList[EffectNum].Width;
						ChangeImgTex[_EffectNum].alpha = 1f;
						
						ImgTypeEffect(ImgList[EffectNum], ChangeImg[_EffectNum], ChangeImgTex[_EffectNum]);
						CurrentEffectNum = EffectNum;
					}
				}
			}
		}
	}

	/// <summary>
	/// After the wait, it keeps its own clock, starting at FadeInStartTime and adding frame time,
	/// rather than reading CurrentRunTime. Alpha is aniRatio times the elapsed fraction: with start
	/// time 1, end time 3 and ratios 0 to 1, runTime 2 gives alpha 0.5. On reaching the end time,
	/// alpha is set to FadeInEndRatio and the loop stops.
	/// </summary>
	private IEnumerator SubTitleFadeIn(subTitlePreSet tempPreset, GameObject tempObj, UILabel tempLabel)
	{
		// Yields a WaitForCondition on the run clock reaching FadeInStartTime before any alpha is
		// set.
		yield return new WaitForCondition(() => CurrentRunTime >= tempPreset.FadeInStartTime);
		
		float TimeChk = 1;
		
		float runTime = tempPreset.FadeInStartTime;
		float aniRatio = tempPreset.FadeInEndRatio - tempPreset.FadeInStartRatio;
		float aniTime = tempPreset.FadeInEndTime - tempPreset.FadeInStartTime;
		
		
		while(true)
		{
			runTime += Time.deltaTime;
			
			if(runTime < tempPreset.FadeInStartTime)
			{
				continue;
			}
			else
			{
				TimeChk = runTime > tempPreset.FadeInEndTime ?
					tempPreset.FadeInEndRatio : 
					aniRatio * ((runTime - tempPreset.FadeInStartTime) / aniTime) ;

				tempLabel.alpha = TimeChk;
				
				
				if(tempObj.activeSelf == false)
				{
					tempObj.SetActive(true);
				}
				if(runTime >= tempPreset.FadeInEndTime)
				{
					DebugFileLogger.Log("end");
					tempLabel.alpha = tempPreset.FadeInEndRatio;
					break;
				}
				// One step per frame; each resumption adds that frame's deltaTime to runTime.
				yield return null;
			}
		}
	}
	/// <summary>
	/// Alpha goes from FadeOutStartRatio by the elapsed fraction of aniRatio: with ratios 1 to 0
	/// over times 5 to 6, runTime 5.25 gives 0.75. At the end time it sets FadeOutEndRatio and
	/// hides the label object.
	/// </summary>
	private IEnumerator SubTitleFadeOut(subTitlePreSet tempPreset, GameObject tempObj, UILabel tempLabel)
	{
		yield return new WaitForCondition(() => CurrentRunTime >= tempPreset.FadeOutStartTime);
		
		float TimeChk = 1;
		
		float runTime = tempPreset.FadeOutStartTime;
		float aniRatio = tempPreset.FadeOutEndRatio - tempPreset.FadeOutStartRatio;
		float aniTime = tempPreset.FadeOutEndTime - tempPreset.FadeOutStartTime;
		
		
		while(true)
		{
			runTime += Time.deltaTime;
			
			if(runTime < tempPreset.FadeOutStartTime)
			{
				continue;
			}
			else
			{
				TimeChk = runTime > tempPreset.FadeOutEndTime ?
					tempPreset.FadeOutEndRatio : 
					tempPreset.FadeOutStartRatio + aniRatio * ((runTime - tempPreset.FadeOutStartTime) / aniTime) ;
				
				tempLabel.alpha = TimeChk;
				if(tempObj.activeSelf == false)
				{
					tempObj.SetActive(true);
				}
				if(runTime >= tempPreset.FadeOutEndTime)
				{
					DebugFileLogger.Log("end");
					tempLabel.alpha = tempPreset.FadeOutEndRatio;
					if(tempObj.activeSelf == true)
					{
						tempObj.SetActive(false);
					}
					break;
				}
				yield return null;
			}
		}
	}
	/// <summary>
	/// Each effect coroutine activates the clone on its first animated frame, so for Zoom, Fade and
	/// Move the clone stays hidden until that effect's own start time; any other type shows it at
	/// once.
	/// </summary>
	private void ImgTypeEffect(ImagePreSet tempPreset, GameObject tempObj, UITexture tempTex)
	{
		switch(tempPreset.changeType)
		{
		case ChangeType.Zoom :
			CoroutineEx.StartCoroutineEx(this, "ZoomEffect", new object[]{ tempPreset, tempObj }, null, null);
			break;
		case ChangeType.Fade :
			CoroutineEx.StartCoroutineEx(this, "FadeEffect", new object[]{ tempPreset, tempObj, tempTex }, null, null);
			break;
		case ChangeType.Move :
			CoroutineEx.StartCoroutineEx(this, "MoveEffect", new object[]{ tempPreset, tempObj }, null, null);
			break;
		default:
			tempObj.SetActive(true);
			break;
		}
	}
	
	/// <summary>
	/// Scale goes linearly from ZoomStartRatio to ZoomEndRatio: with 0.5 to 1 over times 2 to 4,
	/// runTime 3 gives 0.75. The result is clamped between the two ratios, in whichever direction
	/// the zoom runs.
	/// </summary>
	private IEnumerator ZoomEffect(ImagePreSet tempPreset, GameObject tempObj)
	{
		yield return new WaitForCondition(() => CurrentRunTime >= tempPreset.ZoomStartTime);
		
		float TimeChk = 1;

		float runTime = tempPreset.ZoomStartTime;
		float aniRatio = tempPreset.ZoomEndRatio - tempPreset.ZoomStartRatio;
		float aniTime = tempPreset.ZoomEndTime - tempPreset.ZoomStartTime;
		// Sets the clamp direction: when growing, the value is held between start and end; when
		// shrinking, the bounds swap.
		bool ZoomIn = tempPreset.ZoomStartRatio < tempPreset.ZoomEndRatio;
		
		
		while(true)
		{			
			runTime += Time.deltaTime;
			
			if(runTime < tempPreset.ZoomStartTime)
			{
				continue;
			}
			else
			{
				if(ZoomIn)
				{
					TimeChk = runTime > tempPreset.ZoomEndTime ?
						tempPreset.ZoomEndRatio : 
						tempPreset.ZoomStartRatio + aniRatio * ((runTime - tempPreset.ZoomStartTime) / aniTime) ;
					if(TimeChk < tempPreset.ZoomStartRatio) 
					{
						TimeChk = tempPreset.ZoomStartRatio;
					}
					if(TimeChk > tempPreset.ZoomEndRatio)
					{
						TimeChk =tempPreset.ZoomEndRatio;
					}
				}
				else
				{
					TimeChk = runTime > tempPreset.ZoomEndTime ?
						tempPreset.ZoomEndRatio : 
						tempPreset.ZoomStartRatio + aniRatio * ((runTime - tempPreset.ZoomStartTime) / aniTime) ;
					if(TimeChk > tempPreset.ZoomStartRatio) 
					{
						TimeChk = tempPreset.ZoomStartRatio;
					}
					if(TimeChk < tempPreset.ZoomEndRatio)
					{
						TimeChk =tempPreset.ZoomEndRatio;
					}
				}
				
				
				
				// The Vector2 becomes a Vector3 with z set to 0.
				tempObj.transform.localScale = new Vector2(TimeChk, TimeChk);
				
				if(tempObj.activeSelf == false)
				{
					tempObj.SetActive(true);
				}
				if(runTime >= tempPreset.ZoomEndTime)
				{
					DebugFileLogger.Log("end");
					tempObj.transform.localScale = new Vector2(tempPreset.ZoomEndRatio, tempPreset.ZoomEndRatio);
					break;
				}
				yield return null;
			}
		}
	}
	/// <summary>
	/// Like the zoom, but writes the clamped value to the texture's alpha; with ratios 1 to 0.2
	/// over times 0 to 2, runTime 1 gives 0.6. The last computed value stays as the final alpha.
	/// </summary>
	private IEnumerator FadeEffect(ImagePreSet tempPreset, GameObject tempObj, UITexture tempTex)
	{
		yield return new WaitForCondition(() => CurrentRunTime >= tempPreset.FadeStartTime);
		
		float TimeChk = 1;
		
		float runTime = tempPreset.FadeStartTime;
		float aniRatio = tempPreset.FadeEndRatio - tempPreset.FadeStartRatio;
		float aniTime = tempPreset.FadeEndTime - tempPreset.FadeStartTime;
		bool FadeIn = tempPreset.FadeStartRatio < tempPreset.FadeEndRatio;


		while(true)
		{
			runTime += Time.deltaTime;
			
			if(runTime < tempPreset.FadeStartTime)
			{
				continue;
			}
			else
			{
				if(FadeIn)
				{
					TimeChk = runTime > tempPreset.FadeEndTime ?
						tempPreset.FadeEndRatio : 
						tempPreset.FadeStartRatio + aniRatio * ((runTime - tempPreset.FadeStartTime) / aniTime) ;
					if(TimeChk < tempPreset.FadeStartRatio) 
					{
						TimeChk = tempPreset.FadeStartRatio;
					}
					if(TimeChk > tempPreset.FadeEndRatio)
					{
						TimeChk =tempPreset.FadeEndRatio;
					}
				}
				else
				{
					TimeChk = runTime > tempPreset.FadeEndTime ?
						tempPreset.FadeEndRatio : 
						tempPreset.FadeStartRatio + aniRatio * ((runTime - tempPreset.FadeStartTime) / aniTime) ;
					if(TimeChk > tempPreset.FadeStartRatio) 
					{
						TimeChk = tempPreset.FadeStartRatio;
					}
					if(TimeChk < tempPreset.FadeEndRatio)
					{
						TimeChk =tempPreset.FadeEndRatio;
					}
				}

				tempTex.alpha = TimeChk;
				if(tempObj.activeSelf == false)
				{
					tempObj.SetActive(true);
				}
				if(runTime >= tempPreset.FadeEndTime)
				{
					DebugFileLogger.Log("end");
					tempTex.alpha = TimeChk;
					break;
				}
				yield return null;
			}
		}
	}
	/// <summary>
	/// The position is captured after the wait, so the move offsets from wherever the clone is
	/// then, normally ImagePos set in Update. With MoveX 100 over times 1 to 3, runTime 2 adds 50
	/// to x.
	/// </summary>
	private IEnumerator MoveEffect(ImagePreSet tempPreset, GameObject tempObj)
	{
		yield return new WaitForCondition(() => CurrentRunTime >= tempPreset.MoveStartTime);
		
		float defaultX = tempObj.transform.localPosition.x;
		float defaultY = tempObj.transform.localPosition.y;
		float TimeChkX = 0;
		float TimeChkY = 0;
		
		float runTime = tempPreset.MoveStartTime;
		float aniTime = tempPreset.MoveEndTime - tempPreset.MoveStartTime;
		
		while(true)
		{
			runTime += Time.deltaTime;
			
			if(runTime < tempPreset.MoveStartTime)
			{
				continue;
			}
			else
			{
				TimeChkX = runTime > tempPreset.MoveEndTime ?
					tempPreset.MoveX : 
						tempPreset.MoveX * ((runTime - tempPreset.MoveStartTime) / aniTime) ;
				if(TimeChkX > tempPreset.MoveX) 
				{
					TimeChkX = tempPreset.MoveX;
				}
				
				TimeChkY = runTime > tempPreset.MoveEndTime ?
					tempPreset.MoveY : 
						tempPreset.MoveY * ((runTime - tempPreset.MoveStartTime) / aniTime) ;
				if(TimeChkY > tempPreset.MoveY) 
				{
					TimeChkY = tempPreset.MoveY;
				}

				// Writing a Vector2 sets local z to 0.
				tempObj.transform.localPosition = new Vector2(defaultX + TimeChkX, defaultY + TimeChkY);
				if(tempObj.activeSelf == false)
				{
					tempObj.SetActive(true);
				}
				if(runTime >= tempPreset.MoveEndTime)
				{
					DebugFileLogger.Log("end");
					tempObj.transform.localPosition = new Vector2(defaultX + tempPreset.MoveX, defaultY + tempPreset.MoveY);
					break;
				}
				yield return null;
			}
		}
	}
}
