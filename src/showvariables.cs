using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showvariables : MonoBehaviour
{
	[NonSerialized]
	public static int tesla;
	public virtual void Update (  )  {
		// Only aa, bb, cc, vortex and tcn are displayed. The other values are read but never
		// shown.
		int ggg = pause4.pp;
		int num = addnumbers2.correct;
		int num2 = addnumbers2.aa;
		int num4 = addnumbers2.bb;
		int wghit = addnumbers2.cc;
		int doahmm = showcounter.xplo;
		int ccc = counthits2.tcn;
		int zzz = rocket.gas;
		int xfg = showtc.xx;
		int yfg = showtc.yy;
		int countx = counthits.Counter;
		int xxx = addnumbers2.answer;
		int vortfield = time2.vortex;
		guiText.text = (((((((" aa: "+num2)+" bb: "+num4)+" cc: "+wghit)+" vortex  :   "+vortfield)+"   tcn  "+ccc)));
	}
	
	public virtual void Main (  )  {
	}
	
	static showvariables (  )  {
	}
}
