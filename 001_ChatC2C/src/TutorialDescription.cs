/*
 * Collects the cut-scene text lines for one tutorial id. For a given step it returns that step's
 * lines joined in line order, each one followed by a newline.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class TutorialDescription {
    public int tutorialId;

    const string cutSceneTextFormat = "{0}{1}";

    /// <summary>
    /// Stays null until the first AddCutSceneText, so GetSceneText must not be called before at
    /// least one line has been added.
    /// </summary>
    List<CutSceneText> cutSceneTextList;
    StringBuilder stringBuilder;

    public TutorialDescription(int tutorialId) {
        this.tutorialId = tutorialId;
    }

    public bool isSameQuestID(int tutorialId) {
        return this.tutorialId.Equals(tutorialId);
    }

    public string GetSceneText(int stepId) {
        if (stringBuilder == null) {
            stringBuilder = new StringBuilder();
        }
        else {
            stringBuilder.Length = 0;
        }
        for (int i = 0; i < cutSceneTextList.Count; i++) {
            if (cutSceneTextList[i].turn == stepId) {
                stringBuilder.AppendFormat(cutSceneTextFormat, cutSceneTextList[i].text, System.Environment.NewLine);
            }
        }
        return stringBuilder.ToString();
    }

    public void AddCutSceneText(int stepId, int textLine, string text) {
        if (cutSceneTextList == null) {
            cutSceneTextList = new List<CutSceneText>();
        }
        cutSceneTextList.Add(new CutSceneText(stepId, textLine, text));

        // Re-sorting after every add keeps the list ordered by step and then by line, and
        // GetSceneText depends on that order for its output.
        if (cutSceneTextList.Count > 1) {
            cutSceneTextList.Sort(delegate(CutSceneText x, CutSceneText y) {
                if (x.turn < y.turn) {
                    return -1;
                }
                else if (x.turn > y.turn) {
                    return 1;
                }
                else {
                    if (x.textLine < y.textLine) {
                        return -1;
                    }
                    else if (x.textLine > y.textLine) {
                        return 1;
                    }
                    else {
                        return 0;
                    }
                }
            });
        }
    }
}
