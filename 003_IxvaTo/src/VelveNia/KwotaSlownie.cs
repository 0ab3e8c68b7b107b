/*
 * Spells a decimal złoty amount out in Polish words, ending with the grosze as a fraction of 100.
 * LSlownie turns the amount into text and keeps the characters before the first comma as the
 * whole-złoty digits. It splits those digits into a thousands group and a last group of at most
 * three digits. Each group goes through ly, which maps one to three digit characters to hundreds,
 * tens, teen and unit words. Both methods are static and the class keeps no state.
 */
namespace VelveNia
{
	using System.Collections.Generic;
    
    public class KwotaSlownie
	{
		/// <summary>
		/// Reads the array from the right: the last character is the units digit, the one before it
		/// the tens digit, and the first of three the hundreds digit. Characters other than '1' to
		/// '9', including '0' and the space, add no word, so "05" yields only "pięć " and an empty
		/// array yields an empty string. Example: {'3','1','7'} gives "trzysta siedemnaście ".
		/// </summary>
		private static string ly(char[] setka)
		{
            string sJednosci = "";
            string sDziesiatki = "";
            string sSetki = "";
            string sWynik = "";
            char cZnak = ' ';

            // A longer array can't be one group, so this message comes back in place of words, and
            // the caller appends it like any other group text.
            if (setka.Length > 3)
            {
                return "Za duża kwota";
            }

            // Setki
            //----------------------------------------------
            if (setka.Length == 3)
            {
                cZnak = setka[0];
                if (cZnak == '1')
                {
                    sSetki = "sto ";
                }
                else if (cZnak == '2')
                {
                    sSetki = "dwieście ";
                }
                else if (cZnak == '3')
                {
                    sSetki = "trzysta ";
                }
                else if (cZnak == '4')
                {
                    sSetki = "czterysta ";
                }
                else if (cZnak == '5')
                {
                    sSetki = "pięćset ";
                }
                else if (cZnak == '6')
                {
                    sSetki = "sześćset ";
                }
                else if (cZnak == '7')
                {
                    sSetki = "siedemset ";
                }
                else if (cZnak == '8')
                {
                    sSetki = "osiemset ";
                }
                else if (cZnak == '9')
                {
                    sSetki = "dziewięćset ";
                }
            }
     
            // Dziesiatki
            //----------------------------------------------
            if (setka.Length >= 2)
            {
                if (setka.Length == 3)
                {
                    cZnak = setka[1];
                }
                else if (setka.Length == 2)
                {
                    cZnak = setka[0];
                }

                // A tens digit of '1' selects a teen word from the last digit and stores it in
                // sDziesiatki. The units step runs only while sDziesiatki is empty, so 17 doesn't
                // also get "siedem".
                if (cZnak == '1')
                {
                    if (setka.Length == 3)
                    {
                        cZnak = setka[2];
                    }
                    else if (setka.Length == 2)
                    {
                        cZnak = setka[1];
                    }

                    if (cZnak == '0')
                    {
                        sDziesiatki = "dziesięć ";
                    }
                    else if (cZnak == '1')
                    {
                        sDziesiatki = "jedenaście ";
                    }
                    else if (cZnak == '2')
                    {
                        sDziesiatki = "dwanaście ";
                    }
                    else if (cZnak == '3')
                    {
                        sDziesiatki = "trzynaście ";
                    }
                    else if (cZnak == '4')
                    {
                        sDziesiatki = "czternaście ";
                    }
                    else if (cZnak == '5')
                    {
                        sDziesiatki = "piętnaście ";
                    }
                    else if (cZnak == '6')
                    {
                        sDziesiatki = "szesnaście ";
                    }
                    else if (cZnak == '7')
                    {
                        sDziesiatki = "siedemnaście ";
                    }
                    else if (cZnak == '8')
                    {
                        sDziesiatki = "osiemnaście ";
                    }
                    else if (cZnak == '9')
                    {
                        sDziesiatki = "dziewiętnaście ";
                    }
                }
                else if (cZnak == '2')
                {
                    // Tens words for 20 to 90 are kept in sJednosci, and unit words later land in
                    // sDziesiatki. The final format puts sJednosci first, so 42 reads
                    // "czterdzieści dwa ".
                    sJednosci = "dwadzieścia ";
                }
                else if (cZnak == '3')
                {
                    sJednosci = "trzydzieści ";
                }
                else if (cZnak == '4')
                {
                    sJednosci = "czterdzieści ";
                }
                else if (cZnak == '5')
                {
                    sJednosci = "pięćdziesiąt ";
                }
                else if (cZnak == '6')
                {
                    sJednosci = "sześćdziesiąt ";
                }
                else if (cZnak == '7')
                {
                    sJednosci = "siedemdziesiąt ";
                }
                else if (cZnak == '8')
                {
                    sJednosci = "osiemdziesiąt ";
                }
                else if (cZnak == '9')
                {
                    sJednosci = "dziewięćdziesiąt ";
                }
            }

            //Jednostki
            //----------------------------------------------
            if (setka.Length >= 1 && sDziesiatki == "")
            {
                if (setka.Length == 3)
                {
                    cZnak = setka[2];
                }
                else if (setka.Length == 2)
                {
                    cZnak = setka[1];
                }
                else if (setka.Length == 1)
                {
                    cZnak = setka[0];
                }

                if (cZnak == '1')
                {
                    sDziesiatki = "jeden ";
                }
                else if (cZnak == '2')
                {
                    sDziesiatki = "dwa ";
                }
                else if (cZnak == '3')
                {
                    sDziesiatki = "trzy ";
                }
                else if (cZnak == '4')
                {
                    sDziesiatki = "cztery ";
                }
                else if (cZnak == '5')
                {
                    sDziesiatki = "pięć ";
                }
                else if (cZnak == '6')
                {
                    sDziesiatki = "sześć ";
                }
                else if (cZnak == '7')
                {
                    sDziesiatki = "siedem ";
                }
                else if (cZnak == '8')
                {
                    sDziesiatki = "osiem ";
                }
                else if (cZnak == '9')
                {
                    sDziesiatki = "dziewięć ";
                }
            }
            // Every word carries its own trailing space, so results of several calls can be
            // concatenated directly.
            sWynik = string.Format("{0}{1}{2}", sSetki, sJednosci, sDziesiatki);
            return sWynik;
		}

		/// <summary>
		/// Returns the words for the whole złoty part followed by "złotych i NN/100 gr.". Example:
		/// when the amount's text is "23456,78", the digits are "23456". The thousands group "23"
		/// gives "dwadzieścia trzy tysięcy ", the last group "456" gives "czterysta pięćdziesiąt
		/// sześć ", and the grosze are 78.
		/// </summary>
		public static string LSlownie(decimal kwota)
		{
            string sWynik = "";
            string sWynikL = "";
            char[] setka = new char[3] { ' ', ' ', ' ' };

            string liczba = kwota.ToString();
            char[] tablicaZnakow = liczba.ToCharArray();
            
            // Copies characters up to the first comma. If the text has no comma, every character
            // is copied.
            foreach( char c in tablicaZnakow)
            {
                if( c != ',')
                {
                    sWynikL += c;
                }
                else
                {
                    break;
                }
            }

            // The limit is inclusive: only amounts strictly above 1,000,000 get this message.
            if(kwota > 1000000)
            {
                return "Podana kwota jest za duża.";
            }
            else
            {
                // Tysiące
                // One thousand is "tysiąc" alone. Amounts below 1000 skip both branches and get no
                // thousands word.
                if (kwota >= 1000 && kwota < 2000)
                {
                    sWynik += "tysiąc ";
                }
                else if (kwota >= 2000)
                {
                    // Dropping the last three digits leaves the thousands group, e.g. "23456"
                    // gives "23".
                    setka = sWynikL.Remove(sWynikL.Length - 3).ToCharArray();       // przygotowanie tablicy znaków do przekazania do tłumaczenia
                    sWynik += ly(setka);
                    sWynik += "tysięcy ";
                }

                // Setki
                //----------------------------------------------
                {
                    // The loop leaves j equal to the digit count capped at three, for example 2
                    // for "45" and 3 for "23456". The next line then takes the last one to three
                    // digits.
                    int j = 0;
                    for (int i = 0; i < sWynikL.Length; i++)
                    {
                        if (++j == 3)
                        {
                            break;
                        };
                    };
                    setka = sWynikL.ToCharArray(sWynikL.Length - j, j);
                    sWynik += ly(setka);

                    // Subtracting the whole part leaves the fraction, which is scaled by 100. The
                    // cast to int drops any further decimals, so 12.345 gives 34.5, stored as 34.
                    int groszeI = (int)((kwota - decimal.Parse(sWynikL))*100);

                    // The grosze aren't zero-padded, so 5 grosze print as "5/100 gr.".
                    sWynik += "złotych i " + groszeI.ToString() + "/100 gr.";

                    return sWynik;
                }
            }
		}
	}
}
