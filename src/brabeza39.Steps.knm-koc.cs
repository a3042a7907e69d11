#define LOGIC

public partial class brabeza39 : brabeza112
{
#if LOGIC
	private void knm()
	{
		ass += ata;
		ast += atb;

		if (asw == 2 || asw == 4 || asw == 6)
		{
			ass = ate - ath * 24;
		}

		if (asw >= 7 && ata <= 20)
		{
			ata += ath * 2;
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fil();
			if (asx == 0 && particle.fhx == 2)
			{
				particle.fhz = 0;
			}
			if (particle.fhx >= particle.fhy)
			{
				kmi.edm(particle);
				i--;
			}
		}

		if (asw < asr)
		{
			if (asx == 1)
			{
				for (var j = 0; j <= aua[asw]; j++)
				{
					var m = new brabeza201();
					m.fhi = ass;
					m.fhj = ast - aua[asw] * 10 + j * 20;
					if (aua[asw] < 2)
					{
						m.fhy = 2;
					}
					else if (aua[asw] == 2)
					{
						if (j == 1)
						{
							m.fhy = 4;
						}
						else
						{
							m.fhy = 2;
						}
					}
					else if (aua[asw] == 3)
					{
						if (j == 1 || j == 2)
						{
							m.fhy = 4;
						}
						else
						{
							m.fhy = 2;
						}
					}
					else
					{
						if (j == 2)
						{
							m.fhy = 6;
						}
						else if (j == 1 || j == 3)
						{
							m.fhy = 4;
						}
						else
						{
							m.fhy = 2;
						}
					}
					kmi.ede(m);
				}
			}
			else if (aua[asw] == 2)
			{
				var n = new brabeza201();
				n.fhi = ass;
				n.fhj = ast;
				n.fhz = 1;
				n.fhy = 4;
				kmi.ede(n);
			}
		}

		if (asw >= asr && kmi.edg() == 0)
		{
			removeEff();
		}
	}
#endif

	public void knn()
	{
	}

#if LOGIC
	private void kno()
	{
		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 3)
			{
				kmi.edm(particle);
				i--;
			}

		}
		if (asw >= asr)
		{
			if (kmi.edg() == 0)
			{
				removeEff();
			}
		}
		else
		{
			if ((kmh == 2 || kmh == 3) && asw % 2 == 0)
			{
				var d = new brabeza201(ass + brabeza27.jup(15), ast + brabeza27.jup(20));
				kmi.ede(d);
			}
		}
	}
#endif

#if LOGIC
	private void knp()
	{
		if (asw == asr)
		{
			avp(1, kmn);
			if (kmh == 1)
			{
				brabeza51.mxl(25, 0, asu, asv, atw, auv);
			}
			else
			{
				brabeza51.mxl(0x8, 0, asu, asv, atw, auv);
			}
			brabeza51.mxl(93, 2, asu, asv, atw, auv);
		}
		if (asw >= asr)
		{
			if (kmi.edg() == 0)
			{
				removeEff();
			}
		}
		else
		{
			if (asw >= 1)
			{
				if (kmh == 1)
				{
					var b = new brabeza201(ass, ast);
					kmi.ede(b);
				}
				ass += ata;
				ast += atb;
			}
		}

		if (asw == 1)
		{
			if (kmn != null)
			{
				asv = kmn.biy - kmn.bjk / 2;
			}

			var gab = asu - ass;
			var gat = asv - ast;
			asz = 14;
			avk(gab, gat, null);
			asr += 2;
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 4)
			{
				kmi.edm(particle);
				i--;
			}
		}
	}
#endif

#if LOGIC
	private void knq()
	{
		if (asw < asr && asw % 2 == 0)
		{
			var d = new brabeza201();
			d.fhi = ass + brabeza27.jup(20);
			d.fhj = ast + brabeza27.jup(20);
			if (asp == 0x8A)
			{
				d.fhz = brabeza27.juo(2);
			}
			kmi.ede(d);
		}

		if (asw > asr && kmi.edg() == 0)
		{
			removeEff();
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 6)
			{
				kmi.edm(particle);
				i--;
			}
		}
	}
#endif

#if LOGIC
	private void knr()
	{
		if (asw >= 0 && kmn != null && brabeza27.juo(2) == 0 && asw < asr)
		{
			ass = kmn.bix;
			ast = kmn.biy - kmn.bjk / 2;
			var d = new brabeza201(ass + brabeza27.jup(20), ast + brabeza27.jup(20));
			kmi.ede(d);
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 5)
			{
				kmi.edm(particle);
				i--;
			}
		}

		if (asw > asr && kmi.edg() == 0)
		{
			removeEff();
		}
	}
#endif

#if LOGIC
	private void kns()
	{
		if (asw >= asr)
		{
			removeEff();
		}

		int i = 0;
		if (asw == 0)
		{
			var j = 0;
			for (var k = 0; k < 8; k++)
			{
				var particle = new brabeza201(ass + brabeza27.jug(j) * 45 / 1000, ast + brabeza27.juf(j) * 35 / 1000);
				kmi.ede(particle);
				j += 45;
			}
		}
		i = 0;
		if (asw == 3)
		{

			var m = 0;
			for (var k = 0; k < 12; k++)
			{
				var particle = new brabeza201(ass + brabeza27.jug(m) * 75 / 1000, ast + brabeza27.juf(m) * 45 / 1000);
				kmi.ede(particle);

				if (kmh == 11 || kmh == 12)
				{
					var n = brabeza48.lyz.ahl(particle.fhi, particle.fhj);
					if (n == 0 || n == 2)
					{
						kmj.ede(particle);
						brabeza51.mxl(110, 0, particle.fhi, particle.fhj, atw, auv);
					}
				}
				m += 30;
			}
		}

		if (asw == 6 && kmh != 12)
		{
			var t = 0;
			for (var k = 0; k < 24; k++)
			{
				i++;
				var particle = new brabeza201(ass + brabeza27.jug(t) * 85 / 1000, ast + brabeza27.juf(t) * 55 / 1000);
				kmi.ede(particle);
				if (kmh == 1)
				{
					var j = brabeza48.lyz.ahl(particle.fhi, particle.fhj);
					if (j == 0 || j == 2)
					{
						kmj.ede(particle);
						if (i % 2 == 0)
						{
							brabeza51.mxl(0x6E, 0, particle.fhi, particle.fhj, atw, auv);
						}
					}
				}
				t += 15;
			}
		}

		if (asw == 10 && kmh == 11)
		{
			int ii = 0;
			for (var k = 0; k < 32; k++)
			{
				i++;
				var particle = new brabeza201(ass + brabeza27.jug(ii) * 115 / 1000, ast + brabeza27.juf(ii) * 80 / 1000);
				kmi.ede(particle);
				if (kmh == 11)
				{
					var j = brabeza48.lyz.ahl(particle.fhi, particle.fhj);
					if (j == 0 || j == 2)
					{
						kmj.ede(particle);
						if (i % 2 == 0)
						{
							brabeza51.mxl(0x6E, 0, particle.fhi, particle.fhj, atw, auv);
						}
					}
				}
				ii += 11;
			}
		}

		for (var k = 0; k < kmi.edg(); k++)
		{
			var particle = (brabeza201)kmi.edh(k);
			particle.fhx++;
			if (particle.fhx >= 3)
			{
				kmi.edm(particle);
				k--;
			}
		}

		i = 0;
		for (var ii = 0; ii < kmj.edg(); ii++)
		{
			var particle = (brabeza201)kmj.edh(ii);
			particle.fhx++;
			if (particle.fhx >= 8)
			{
				if ((i % 2) == 0)
				{
					brabeza51.mxl(0x3f, 0, particle.fhi, particle.fhj, atw, auv);
				}
				i++;
				kmj.edm(particle);
				ii--;
			}
		}
	}
#endif

#if LOGIC
	private void knt()
	{
		for (var i = 0; i < kmi.edg(); i++)
		{
			var item = (brabeza99)kmi.edh(i);
			item.oqx();
			if (asw >= asr)
			{
				kmi.edm(item);
				i--;
			}
		}

		if (asw >= asr)
		{
			if (brabeza48.lyb - kmr >= kms)
			{
				kmi.edn();
				removeEff();
			}
			else
			{
				asr = brabeza27.jur(4, 6);
				asw = 0;
				kol(asz, knc, knd, 0, kmu);
			}
		}
	}
#endif

#if LOGIC
	private void knu()
	{
		for (var i = 0; i < kmi.edg(); i++)
		{
			var item = (brabeza99)kmi.edh(i);
			item.oqx();
			if (asw >= asr)
			{
				kmi.edm(item);
				i--;
			}
		}

		if (asw >= asr)
		{
			if (brabeza48.lyb - kmr >= kms)
			{
				kmi.edn();
				removeEff();
			}
			else
			{
				asr = brabeza27.jur(4, 6);
				asw = 0;
				kol(asz, knc, knd, 10, kmu);
			}
		}
	}
#endif

#if LOGIC
	private void knv()
	{
		if (asw == asr)
		{
			avp(1, kmn);
			brabeza51.mxl(25, 0, asu, asv, atw, auv);
		}
		if (asw >= asr)
		{
			if (kmi.edg() == 0)
			{
				removeEff();
			}
		}
		else
		{
			if (asw >= 1)
			{
				var e = new brabeza201(ass, ast);
				kmi.ede(e);
				ass += ata;
				ast += atb;
			}
		}

		if (asw == 1)
		{
			if (kmn != null)
			{
				asv = kmn.biy - kmn.bjk / 2;
			}

			var gab = asu - ass;
			var gat = asv - ast;
			asz = 14;
			avk(gab, gat, null);
			asr += 2;
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 4)
			{
				kmi.edm(particle);
				i--;
			}

		}
	}
#endif

#if LOGIC
	private void knw()
	{
		if (asw == asr && kmn != null)
		{
			avp(1, kmn);
			if (kmh == 5)
			{
				brabeza51.mxl(25, 4, asu, asv, atw, auv);
			}
			else
			{
				brabeza51.mxl(25, 0, asu, asv, atw, auv);
			}
		}

		if (asw < asr)
		{
			if (kmh >= 1)
			{
				var i = new brabeza201(ass, ast);
				kmi.ede(i);
			}
			ass += ata;
			ast += atb;
		}
		else
		{
			if (asw == asr && kmn != null)
			{
				var i = 0;
				if (kmh == 5)
				{
					i = 3;
				}
				brabeza51.mxl(93, i, ass, ast, atw, auv);
			}

			if (kmi.edg() == 0)
			{
				removeEff();
			}
		}


		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 3)
			{
				kmi.edm(particle);
				i--;
			}
		}
	}
#endif

#if LOGIC
	private void knx()
	{
		if (asw == asr)
		{
			avp(1, kmn);
			if (kmn != null)
			{
				var res = 19;
				int range;
				if (asw/3 == 0) range = 0;
				else range = 1;
				brabeza51.mxl((short)res, range, kmn.bix, kmn.biy - kmn.bjk / 2, atw, auv);
				brabeza51.mxl(93, 0, kmn.bix, kmn.biy - kmn.bjk / 2, atw, auv);
				if (kmh == 2)
				{
					brabeza51.mxl(108, 6, kmn.bix, kmn.biy - kmn.bjk / 2, atw, auv);
				}
			}
		}

		if (asw < asr)
		{
			if (kmh == 2)
			{
				var i = new brabeza201(ass, ast - 16);
				kmi.ede(i);
				var j = new brabeza201(ass, ast + 16);
				kmi.ede(j);
			}
			ass += ata;
			ast += atb;
		}
		else
		{
			if (kmi.edg() == 0)
			{
				removeEff();
			}
		}

		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhx++;
			if (particle.fhx >= 3)
			{
				kmi.edm(particle);
				i--;
			}
		}
	}
#endif

#if LOGIC
	private void kny()
	{
		if (kmn != null)
		{
			ass = kmn.bix;
			if (kmh == 0)
			{
				ast = kmn.biy - kmn.bjk / 2;
			}
			else if (kmh == 1)
			{
				ast = kmn.biy - kmn.bjk - 8;
			}
		}

		if (asw >= asr)
		{
			removeEff();
		}
	}
#endif

#if LOGIC
	private void knz()
	{
		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fil();
			particle.fhr++;
		}

		if (asw >= asr)
		{
			removeEff();
		}
	}
#endif

#if LOGIC
	private void koa()
	{
		if (asw == 10)
		{
			atx = -1;
		}
		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fil();
			if (particle.fhx < particle.fib)
			{
				particle.fhr++;
			}
			else if (particle.fhx == particle.fib)
			{
				particle.fhq = 0;
				particle.fhr = 0;
				var j = brabeza48.lyz.ahl(particle.fhi, particle.fhj);
				if (j != 0 && j != 2)
				{
					particle.fhx = 100;
				}
			}

			if (particle.fhx >= 100 || particle.fhx >= particle.fhy)
			{
				kmi.edm(particle);
				i--;
			}
		}
		if (asw >= asr)
		{
			removeEff();
		}
	}
#endif

#if LOGIC
	private void kob()
	{
		if (asw == 10)
		{
			atx = -1;
		}
		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fil();
			if (particle.fid == 1)
			{
				if (particle.fhx > (particle.fhy - 2))
				{
					particle.fhz = 2 - (particle.fhy - particle.fhx);
				}
				if ((particle.fhz > 2) || (particle.fhz < 0))
				{
					particle.fhz = 2;
				}
			}
			if (particle.fhx < particle.fib)
			{
				particle.fhr++;
			}
			else if (particle.fhx == particle.fib)
			{
				particle.fhq = 0;
				particle.fhr = 0;
				var j = brabeza48.lyz.ahl(particle.fhi, particle.fhj);
				if (j == 0 || j == 2)
				{
					if (asp != 0x73 && brabeza27.juo(2) == 0 && (particle.fhz == 2 || particle.fhz == 3))
					{
						particle.fid = 1;
						particle.fhz = 0;
					}
				}
				else
				{
					particle.fhx = 100;
				}
			}
			if (particle.fhx >= 100 || particle.fhx >= particle.fhy)
			{
				kmi.edm(particle);
				i--;
			}
		}

		if ((asw >= asr && kmi.edg() == 0) || asw >= 80)
		{
			removeEff();
		}
	}
#endif

#if LOGIC
	private void koc()
	{
		if (asw <= asr)
		{
			for (var i = 0; i < 3; i++)
			{
				var particle = new brabeza201(ass + brabeza27.jup(4), ast + brabeza27.jup(4));
				particle.fhx = brabeza27.juo(3);
				kmi.ede(particle);
			}
			ass += ata;
			ast += atb;
		}
		if (asw == asr)
		{
			brabeza51.mxl(1, 0, asu, asv, atw, auv);
		}
		if (asw >= asr && kmi.edg() == 0)
		{
			removeEff();
		}
		for (var i = 0; i < kmi.edg(); i++)
		{
			var particle = (brabeza201)kmi.edh(i);
			particle.fhj += 2;
			particle.fhx++;
			if (particle.fhx >= 4)
			{
				kmi.edm(particle);
				i--;
			}
		}
	}
#endif
}
