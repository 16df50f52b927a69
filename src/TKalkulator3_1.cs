/*
 * Extends TKalkulator_3 so that each read of wyniki also appends the calculation to a fixed
 * history of 40 doubles, which archiwum reads back by slot.
 */
using System;
using System.Runtime.InteropServices;
using TKalkulator4.TKalkulator3;

namespace TKalkulator4
{
    public class TKalkulator3_1 : TKalkulator_3
    {
		/// <summary>
		/// Size of the history: four values for each of ten results.
		/// </summary>
		private const int rozmiar = 40;
		private double[] historia;
		private int indeks;
		public TKalkulator3_1() : base(1.0, 1.0, '+')
		{
			this.historia = new double[rozmiar];
			this.indeks = 0;
		}
		public TKalkulator3_1(double a, double b, [MarshalAs(UnmanagedType.U2)] char c) : base(a, b, c)
		{
			this.historia = new double[rozmiar];
			this.indeks = 0;
		}
		public override int wyniki
        {
			get
            {
				int num = base.wyniki;
				// Each record fills four slots: arg1, the operator's character code (for example
				// '+' as 43), arg2 and the result. indeks always advances by 4, so after ten
				// records it reaches 40 and later results are no longer stored.
				if (this.indeks < this.historia.Length)
					{
						this.historia[this.indeks] = base.arg1;
						this.indeks++;
						this.historia[this.indeks] = base.oper;
						this.indeks++;
						this.historia[this.indeks] = base.arg2;
						this.indeks++;
						this.historia[this.indeks] = base.wynik;
						this.indeks++;
					}
				int result = num;
				return result;
            }
		}
        public double archiwum(int indeks)
        {
			// Slots not yet written return 0.
			if (indeks >= this.historia.Length)
            {
				throw (new Exception("Przekroczenie rozmiaru tablicy"));
			}
			double result = this.historia[indeks];
			return result;
		}
    }
}
