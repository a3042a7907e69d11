/*
 * Each private method sets up this effect instance for one kind. It assigns the frame sets aue,
 * auf and aug, the values asr, aux, asz, atb or atv, and the variant asx, mostly by branching on
 * kmh. It then builds ___nvtienscript_201_ particles around the origin (ass, ast) and hands each
 * one to kmi.ede. All of them read shared fields (ass, ast, asu, asv, kmh), so those must be set
 * before any method runs. Several methods write asx and then read it again inside their particle
 * loop, so those assignments must come first.
 */
using UnityEngine;

public partial class brabeza39 : brabeza112
{
	private void kop()
	{
		aue = new ___nvtienscript_45_(27, 24, 32);
		asr = 10;
		// When mdy() is true, any kmh of 4 or more is reset to 0, so those kinds keep the default
		// frames set just above. Kinds 0 to 3 pass through unchanged.
		if (___nvtienscript_48_.mdy() && !(kmh < 4))
		{
			kmh = 0;
		}
		// This condition is true for kmh 1, 11 or 12; written out, it is kmh == 1 || kmh == 11 ||
		// kmh == 12.
		if (!(kmh != 1 && kmh != 11) || kmh == 12)
		{
			aue = new ___nvtienscript_45_(99, 32, 32);
			auf = new ___nvtienscript_45_(138, 62, 64, 47, 48);
			asr = 14;
		}
		else if (kmh == 2)
		{
			aue = new ___nvtienscript_45_(225, 24, 32);
		}
		else if (kmh == 3)
		{
			aue = new ___nvtienscript_45_(85, 34, 34, 28, 28);
		}
		else if (kmh >= 4 && !(kmh > 7))
		{
			// Kinds 4 to 7 map to variants 0 to 3; for example, kmh 6 gives asx 2. Kind 9 reuses
			// variant 2 with the same frames, while kind 8 leaves asx at whatever value it already
			// had.
			asx = kmh - 4;
			aue = new ___nvtienscript_45_(273, 24, 24, 4);
		}
		else if (kmh == 8)
		{
			aue = new ___nvtienscript_45_(273, 24, 24, 4);
		}
		else if (kmh == 9)
		{
			asx = 2;
			aue = new ___nvtienscript_45_(273, 24, 24, 4);
		}
		else if (kmh == 10)
		{
			aue = new ___nvtienscript_45_(99, 32, 32);
		}
		else if (kmh == 13)
		{
			aue = new ___nvtienscript_45_(104, 3);
		}
		// The three particles are added for every kind, including kinds that kept the default
		// frames.
		for (int i = 0; i < 3; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(15), ast + ___nvtienscript_27_.jup(15));
			kmi.ede(particle);
		}
	}

	private void koq()
	{
		aue = new ___nvtienscript_45_(113, 25, 25);
		auf = new ___nvtienscript_45_(52, 5, 5);
		asr = 16;
		aux = 2;
		for (int i = 0; i < 10; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(3), ast + ___nvtienscript_27_.jup(3));
			particle.fhq = ___nvtienscript_27_.jup(5);
			// fhr gets the same jup(5) spread as fhq, shifted by -5.
			particle.fhr = -5 + ___nvtienscript_27_.jup(5);
			particle.fhx = ___nvtienscript_27_.juo(4);
			kmi.ede(particle);
		}
	}

	private void kor()
	{
		aue = new ___nvtienscript_45_(112, 20, 14);
		asz = 12;
		// The vector from the origin (ass, ast) to (asu, asv) is passed to avk and turned into an
		// angle by juj. avs then maps that angle to the variant stored in asx.
		int dx = asu - ass;
		int dy = asv - ast;
		avk(dx, dy, null);
		int angle = ___nvtienscript_27_.juj(dx, dy);
		asx = avs(angle);
	}

	private void kos()
	{
		if (kmh == 1)
		{
			aue = new ___nvtienscript_45_(107, 50, 54, 38, 41);
		}
		else
		{
			aue = new ___nvtienscript_45_(108, 38, 38, 32, 32);
		}
		auf = new ___nvtienscript_45_(110, 5, 5);
		aug = new ___nvtienscript_45_(109, 9, 9);
		asr = 30;
		aux = 2;
		for (int i = 0; i < 30; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(3), ast + ___nvtienscript_27_.jup(3));
			particle.fhq = ___nvtienscript_27_.jup(5);
			particle.fhr = -5 + ___nvtienscript_27_.jup(5);
			particle.fhx = ___nvtienscript_27_.juo(4);
			// asx is never assigned in this method, so this test uses the value already on the
			// instance. Otherwise the frame range grows with kmh; for example, kmh 1 gives juo(3).
			if (asx == 1)
			{
				particle.fhz = ___nvtienscript_27_.juo(auf.lvs);
			}
			else
			{
				particle.fhz = ___nvtienscript_27_.juo(2 + kmh);
			}
			kmi.ede(particle);
		}
	}

	private void kot()
	{
		// kmh 1 and 2 force the variant, and any other kind takes juo(2). The frame sets and the
		// particle loop below both test this same asx.
		if (kmh == 1)
		{
			asx = 1;
		}
		else if (kmh == 2)
		{
			asx = 0;
		}
		else
		{
			asx = ___nvtienscript_27_.juo(2);
		}
		if (asx == 0)
		{
			aue = new ___nvtienscript_45_(108, 38, 38, 32, 32);
			auf = new ___nvtienscript_45_(110, 5, 5);
			aug = new ___nvtienscript_45_(109, 9, 9);
		}
		else
		{
			aue = new ___nvtienscript_45_(113, 25, 25);
			auf = new ___nvtienscript_45_(221, 5, 5, 4);
			aug = new ___nvtienscript_45_(220, 9, 9, 4);
		}
		asr = 30;
		aux = 2;
		for (int i = 0; i < 30; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(3), ast + ___nvtienscript_27_.jup(3));
			particle.fhq = ___nvtienscript_27_.jup(6);
			particle.fhr = -7 + ___nvtienscript_27_.jup(5);
			particle.fhx = ___nvtienscript_27_.juo(4);
			// Only variant 1 sets fib on each particle; fhz is set for every variant afterwards.
			if (asx == 1)
			{
				particle.fib = ___nvtienscript_27_.juo(9);
			}
			particle.fhz = ___nvtienscript_27_.juo(3);
			kmi.ede(particle);
		}
	}

	private void kou()
	{
		// A nonzero kmh is used directly as the variant, so kmh 3 or more all reach the final else
		// branch. kmh 0 draws the variant with juo(3).
		if (kmh != 0)
		{
			asx = kmh;
		}
		else
		{
			asx = ___nvtienscript_27_.juo(3);
		}
		if (asx == 1)
		{
			aue = new ___nvtienscript_45_(19, 5);
			auf = new ___nvtienscript_45_(110, 5, 5);
			aug = new ___nvtienscript_45_(109, 9, 9);
		}
		else if (asx == 2)
		{
			aue = new ___nvtienscript_45_(50, 3);
			auf = new ___nvtienscript_45_(109, 9, 9);
			aug = new ___nvtienscript_45_(220, 9, 9, 4);
		}
		else
		{
			aue = new ___nvtienscript_45_(113, 25, 25);
			auf = new ___nvtienscript_45_(221, 5, 5, 4);
			aug = new ___nvtienscript_45_(51, 9, 9);
		}
		asr = 30;
		aux = 2;
		for (int i = 0; i < 30; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(3), ast + ___nvtienscript_27_.jup(3));
			particle.fhq = ___nvtienscript_27_.jup(6);
			particle.fhr = -7 + ___nvtienscript_27_.jup(5);
			particle.fhx = ___nvtienscript_27_.juo(4);
			if (asx == 1)
			{
				particle.fib = ___nvtienscript_27_.juo(9);
			}
			particle.fhz = ___nvtienscript_27_.juo(3);
			kmi.ede(particle);
		}
	}

	private void kov()
	{
		asx = ___nvtienscript_27_.juo(3);
		if (asx == 0)
		{
			aue = new ___nvtienscript_45_(108, 5);
		}
		else if (asx == 1)
		{
			aue = new ___nvtienscript_45_(50, 3);
		}
		else
		{
			aue = new ___nvtienscript_45_(113, 5);
		}
		// Unlike the other kinds, no particles are added here; only the frames, asx and asr are
		// set.
		asr = 10;
	}

	private void kow()
	{
		aue = new ___nvtienscript_45_(78, 22, 28);
		// One speed is used with opposite signs, so the first pair gets (+speed, -3) and (-speed,
		// 3). kmh 1 adds the other diagonal pair, with the larger fhy range of 10 to 14.
		int speed = ___nvtienscript_27_.juq(1, 4);
		___nvtienscript_201_ particle = new ___nvtienscript_201_(ass, ast);
		particle.fhq = speed;
		particle.fhr = -3;
		particle.fhy = ___nvtienscript_27_.jur(7, 12);
		kmi.ede(particle);
		particle = new ___nvtienscript_201_(ass, ast);
		particle.fhq = -speed;
		particle.fhr = 3;
		particle.fhy = ___nvtienscript_27_.jur(7, 12);
		kmi.ede(particle);
		if (kmh == 1)
		{
			particle = new ___nvtienscript_201_(ass, ast);
			particle.fhq = -speed;
			particle.fhr = -3;
			particle.fhy = ___nvtienscript_27_.jur(10, 14);
			kmi.ede(particle);
			particle = new ___nvtienscript_201_(ass, ast);
			particle.fhq = speed;
			particle.fhr = 3;
			particle.fhy = ___nvtienscript_27_.jur(10, 14);
			kmi.ede(particle);
		}
	}

	private void kox()
	{
		// When mdy() is true, the effect is removed and none of its frames or particles are set.
		if (___nvtienscript_48_.mdy())
		{
			removeEff();
		}
		else
		{
			if (kmh == 3)
			{
				aue = new ___nvtienscript_45_(109, 4);
			}
			else if (kmh == 2)
			{
				aue = new ___nvtienscript_45_(110, 5, 5);
			}
			else if (kmh == 1)
			{
				aue = new ___nvtienscript_45_(52, 5, 5);
			}
			else
			{
				aue = new ___nvtienscript_45_(54, 5, 5);
			}
			int count = ___nvtienscript_27_.jur(4, 7);
			for (int i = 0; i < count; i++)
			{
				___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(5), ast + ___nvtienscript_27_.jup(5));
				particle.fhq = ___nvtienscript_27_.juq(1, 5);
				particle.fhr = -7 + ___nvtienscript_27_.jur(1, 4);
				particle.fhy = ___nvtienscript_27_.jur(10, 14);
				// fhz reads aue.lvs, so it depends on the frame set chosen above for this kmh.
				particle.fhz = ___nvtienscript_27_.juo(aue.lvs);
				kmi.ede(particle);
			}
		}
	}

	private void koy()
	{
		asr = 15;
		aue = new ___nvtienscript_45_(66, 15, 55, 1);
		auf = new ___nvtienscript_45_(67, 3, 25, 1);
		// ast is lowered by 150 before the particle is built, so the single particle starts at the
		// shifted point. atb is then copied into its fhr.
		ast -= 150;
		atb = 30;
		___nvtienscript_201_ particle = new ___nvtienscript_201_(ass, ast);
		particle.fhr = atb;
		particle.fhw = 1;
		particle.fhz = 0;
		particle.fhy = 10;
		kmi.ede(particle);
	}

	private void koz()
	{
		asr = 15;
		aue = new ___nvtienscript_45_(66, 15, 55, 1);
		auf = new ___nvtienscript_45_(67, 3, 25, 1);
		for (int i = 0; i < 10; i++)
		{
			// The vertical start is ast + 10 minus juo(30). fhz below reads auf.lvs, so auf must
			// be assigned before this loop.
			___nvtienscript_201_ particle = new ___nvtienscript_201_(ass + ___nvtienscript_27_.jup(20), ast - ___nvtienscript_27_.juo(30) + 10);
			particle.fhr = -2 - ___nvtienscript_27_.juo(4);
			particle.fhw = 0;
			particle.fhz = ___nvtienscript_27_.juo(auf.lvs);
			particle.fhy = ___nvtienscript_27_.jur(12, 20);
			kmi.ede(particle);
		}
	}

	private void kpa()
	{
		aue = new ___nvtienscript_45_(199, 30, 16);
		asr = 10;
		for (int i = 0; i < 4; i++)
		{
			___nvtienscript_201_ particle = new ___nvtienscript_201_();
			particle.fhi = ass + ___nvtienscript_27_.jup(10);
			particle.fhj = ast + ___nvtienscript_27_.jup(5);
			// i % 2 * 4 alternates the base of fhq between -2 and 2; for example, i = 1 gives 2 +
			// jup(2), so even and odd particles get opposite base signs.
			particle.fhq = -2 + i % 2 * 4 + ___nvtienscript_27_.jup(2);
			particle.fhr = -1 + ___nvtienscript_27_.jup(3);
			particle.fhz = ___nvtienscript_27_.juo(2);
			particle.fhy = ___nvtienscript_27_.jur(6, 10);
			kmi.ede(particle);
		}
	}

	private void kpb()
	{
		atz = ___nvtienscript_48_.lyb;
		aue = new ___nvtienscript_45_(179, 54, 25);
		auf = new ___nvtienscript_45_(121, 32, 32);
		atv = 1000;
		for (int i = 0; i < 3; i++)
		{
			// These particles set fhj but never fhi, unlike kpa, which sets both after the
			// parameterless constructor.
			___nvtienscript_201_ particle = new ___nvtienscript_201_();
			particle.fhj = -___nvtienscript_27_.juo(30);
			particle.fhr = ___nvtienscript_27_.juq(3, 8);
			particle.fhz = 3 + ___nvtienscript_27_.juo(3);
			kmi.ede(particle);
		}
	}
}
