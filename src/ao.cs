using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ao : MonoBehaviour
{
    [NonSerialized]
    public static int reset;

    [NonSerialized]
    public static int score;

    [NonSerialized]
    public static int xplo;

    public virtual void Update()
    {
        GUI.color = Color.yellow;
        int correct = addnumbers2.correct;
        // reset keeps the bonus from being added twice while correct still reads 100. correct is
        // cleared a frame after the award, once every other script has had a frame to read it.
        if (correct == 100 && reset == 1) addnumbers2.correct = 0;
        if (correct == 100 && reset == 0) goscore();
        if (correct == 0) reset = 0;

        GetComponent<GUIText>().text = RuntimeServices.op_Addition("TIME:                                                                                                                  SCORE:", score);
    }

    public virtual void goscore()
    {
        xplo = 1;
        score += addnumbers2.cc;
        reset = 1;
    }

    public virtual void Main()
    {
    }

    static ao()
    {
        score = 0;
    }
}
