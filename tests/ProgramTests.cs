/*
 * Checks the delegate chain from Program.dzialanie from start to finish: the result text, the
 * message-box strings, the archive slots, and the exception for an index past the two messages.
 */
using System;
using TKalkulator4.TKalkulator3;
using Xunit;

namespace TKalkulator4.Tests
{
    public class ProgramTests
    {
		[Fact]
		public void Obliczenie()
		{
			TKalkulator3_1 kalkulator = new TKalkulator3_1(6, 7, '+');
			Dzialania_kalkulatora dzialania = new Dzialania_kalkulatora(kalkulator);
			// The operator passed to the delegate replaces the '+' given to the constructor, as
			// the expected text shows.
			Program.dzialanie(dzialania)('*');
			Assert.Equal("6 * 7 = 42", kalkulator.info);
			Assert.Equal("Dalej: Tak, Koniec: Nie.", dzialania[0]);
			Assert.Equal("Informacja", dzialania[1]);
			Assert.Equal(new double[] { 6, '*', 7, 42 }, new double[] { kalkulator.archiwum(0), kalkulator.archiwum(1), kalkulator.archiwum(2), kalkulator.archiwum(3) });
		}
		[Fact]
		public void Bledy()
		{
			TKalkulator3_1 kalkulator = new TKalkulator3_1(4, 2, '+');
			Dzialania_kalkulatora dzialania = new Dzialania_kalkulatora(kalkulator);
			Action<char> akcja = Program.dzialanie(dzialania);
			akcja('+');
			akcja('%');
			Assert.Equal("Niepoprawny operator: %", kalkulator.info);
			kalkulator.arg1 = 7;
			kalkulator.arg2 = 0;
			akcja('/');
			Assert.Equal("Dzielenie przez zero", kalkulator.info);
			// Slots 7 and 11 hold the results of the '%' and division-by-zero entries, so failed
			// operations are still archived, with result 0.
			Assert.Equal(0, kalkulator.archiwum(7));
			Assert.Equal(0, kalkulator.archiwum(11));
		}
		[Fact]
		public void IndeksPozaKomunikatami()
		{
			Dzialania_kalkulatora dzialania = new Dzialania_kalkulatora(new TKalkulator3_1());
			Program.dzialanie(dzialania)('+');
			Exception e = Assert.Throws<Exception>(() => dzialania[2]);
			Assert.Equal("Przekroczenie rozmiaru tablicy", e.Message);
		}
    }
}
