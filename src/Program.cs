/*
 * Reads two numbers and an operator per round, passes the operator to one multicast delegate, and
 * repeats while the user clicks Yes in a message box built from the calculator and actions
 * objects. Afterwards it prints up to ten archived operations.
 */
using System;
using System.Windows.Forms;
using TKalkulator4.TKalkulator3;

namespace TKalkulator4
{
    public class Program
    {
		public static Action<char> dzialanie(Dzialania_kalkulatora dzialania)
		{
			// Handlers run in the order they were added, so obsluga runs first and the static
			// info4 runs last.
			Action<char> akcja = dzialania.obsluga;
			akcja += dzialania.info1;
			akcja += dzialania.info2;
			akcja += dzialania.info3;
			akcja += Dzialania_kalkulatora.info4;
			return akcja;
		}
		[STAThread]
		static void Main()
		{
			TKalkulator3_1 kalkulator = new TKalkulator3_1();
			Dzialania_kalkulatora dzialania = new Dzialania_kalkulatora(kalkulator);
			Action<char> akcja = Program.dzialanie(dzialania);
			int ile = 0;
			do
			{
				Console.Write("Argument 1: ");
				kalkulator.arg1 = double.Parse(Console.ReadLine());
				Console.Write("Operator: ");
				char oper = Console.ReadLine()[0];
				Console.Write("Argument 2: ");
				kalkulator.arg2 = double.Parse(Console.ReadLine());
				akcja(oper);
				ile++;
			}
			while (MessageBox.Show(kalkulator.info + "\n" + dzialania[0], dzialania[1], MessageBoxButtons.YesNo) == DialogResult.Yes);
			// Each operation takes four slots, so 12 rounds give i = 0, 4, …, 36, which is ten
			// entries.
			for (int i = 0; i < Math.Min(ile, 10) * 4; i += 4)
			{
				Console.WriteLine("{0} {1} {2} = {3}", kalkulator.archiwum(i), (char)kalkulator.archiwum(i + 1), kalkulator.archiwum(i + 2), kalkulator.archiwum(i + 3));
			}
		}
    }
}
