/*
 * Exercises the calculator subclass: the four operators on one object, and an archive that holds
 * ten entries.
 */
using System;
using Xunit;

namespace TKalkulator4.Tests
{
    public class TKalkulator3_1Tests
    {
		[Fact]
		public void CzteryDzialania()
		{
			TKalkulator3_1 kalkulator = new TKalkulator3_1(12, 4, '+');
			double[] wyniki = { 16, 8, 48, 3 };
			for (int i = 0; i < 4; i++)
			{
				kalkulator.oper = "+-*/"[i];
				Assert.Equal(1, kalkulator.wyniki);
				Assert.Equal(wyniki[i], kalkulator.wynik);
			}
		}
		[Fact]
		public void ArchiwumDziesieciuWynikow()
		{
			TKalkulator3_1 kalkulator = new TKalkulator3_1();
			for (int i = 1; i <= 11; i++)
			{
				kalkulator.arg1 = i;
				// Reading wyniki is what computes and archives. With arg2 1 and '+', the tenth
				// read stores 10 + 1 = 11 at slots 36 to 39, and slot 40 lies beyond the archive.
				int num = kalkulator.wyniki;
			}
			Assert.Equal(new double[] { 10, '+', 1, 11 }, new double[] { kalkulator.archiwum(36), kalkulator.archiwum(37), kalkulator.archiwum(38), kalkulator.archiwum(39) });
			Exception e = Assert.Throws<Exception>(() => kalkulator.archiwum(40));
			Assert.Equal("Przekroczenie rozmiaru tablicy", e.Message);
		}
    }
}
