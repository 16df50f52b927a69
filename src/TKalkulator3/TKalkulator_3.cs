/*
 * Holds two operands and an operator. Reading wyniki performs the calculation into wynik and
 * returns a status code: 1 for success, 2 for an unknown operator, 3 for division by zero.
 */
using System.Runtime.InteropServices;

namespace TKalkulator4.TKalkulator3
{
    public class TKalkulator_3
    {
		public double arg1;
		public double arg2;
		public char oper;
		public string info;
		public double wynik { get; private set; }
		public int poprawna { get; private set; }
		public TKalkulator_3(double a, double b, [MarshalAs(UnmanagedType.U2)] char c)
		{
			this.arg1 = a;
			this.arg2 = b;
			this.oper = c;
		}
		public virtual int wyniki
		{
			get
			{
				// Both are reset on every read, so a failed case leaves wynik at 0; for example, 7
				// / 0 returns 3 with wynik 0.
				this.wynik = 0;
				this.poprawna = 1;
				switch (this.oper)
				{
					case '+': this.wynik = this.arg1 + this.arg2; break;
					case '-': this.wynik = this.arg1 - this.arg2; break;
					case '*': this.wynik = this.arg1 * this.arg2; break;
					case '/':
						if (this.arg2 == 0)
							this.poprawna = 3;
						else
							this.wynik = this.arg1 / this.arg2;
						break;
					default: this.poprawna = 2; break;
				}
				return this.poprawna;
			}
		}
    }
}
