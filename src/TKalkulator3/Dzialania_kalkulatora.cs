/*
 * Drives a wrapped TKalkulator_3 and turns its poprawna status code into text in its info field.
 * obsluga sets the operator and reads wyniki; info1, info2 and info3 then each write a message
 * only when poprawna equals their own code (1, 2 or 3). info4 fills a static message table shared
 * by all instances, which the indexer reads, so info4 must run before any indexed read.
 */
using System;
using System.Runtime.InteropServices;

namespace TKalkulator4.TKalkulator3
{
    public class Dzialania_kalkulatora
    {
		[System.Runtime.CompilerServices.IndexerName("komunikaty")]
		public string this[int indeks]
        {
			get
            {
				// Only the upper bound is checked; after info4 the table holds two entries, so
				// index 2 throws here.
				if (indeks >= komunikat.Length)
                {
					throw (new Exception("Przekroczenie rozmiaru tablicy"));
				}
				string value = komunikat[indeks];
				return value;
            }
		}
        private static string[] komunikat;
		private TKalkulator_3 _kalkulator;
		public TKalkulator_3 kalkulator
		{
			get
			{
				TKalkulator_3 value = this._kalkulator;
				return value;
			}
			set
			{
				this._kalkulator = value;
			}
		}
		public Dzialania_kalkulatora(TKalkulator_3 kalkulator_)
		{
			this.kalkulator = kalkulator_;
		}
		public void obsluga([MarshalAs(UnmanagedType.U2)] char oper_)
		{
			this.kalkulator.oper = oper_;
			// The returned value is discarded; the property is read only for what its getter does.
			_ = this.kalkulator.wyniki;
		}
		public void info1([MarshalAs(UnmanagedType.U2)] char oper_)
		{
			if (this.kalkulator.poprawna == 1)
			{
				this.kalkulator.info = string.Concat(new object[]
				{
					this.kalkulator.arg1,
					" ",
					this.kalkulator.oper,
					" ",
					this.kalkulator.arg2,
					" = ",
					this.kalkulator.wynik
				});
			}
		}
		public void info2([MarshalAs(UnmanagedType.U2)] char oper_)
		{
			if (this.kalkulator.poprawna == 2)
			{
				this.kalkulator.info = "Niepoprawny operator: " + this.kalkulator.oper;
			}
		}
		public void info3([MarshalAs(UnmanagedType.U2)] char oper_)
		{
			if (this.kalkulator.poprawna == 3)
			{
				this.kalkulator.info = "Dzielenie przez zero";
			}
		}
		public static void info4([MarshalAs(UnmanagedType.U2)] char oper_)
		{
			komunikat = new string[2];
			Dzialania_kalkulatora.komunikat[0] = "Dalej: Tak, Koniec: Nie.";
			Dzialania_kalkulatora.komunikat[1] = "Informacja";
		}
    }
}
