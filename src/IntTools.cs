/*
 * Static helpers for integers: lenient conversions that return 0 instead of throwing, and a
 * converter that spells a long out in Portuguese words. PorExtenso splits the number into groups
 * of three digits from the quintillions down, spells each group with CentenaPorExtenso, and joins
 * them with scale words and separators. CentenaPorExtenso handles the hundreds digit and passes
 * the last two digits to DezenaPorExtenso, which handles the tens and the irregular teens and
 * passes the units to AlgarismoPorExtenso. Zero yields an empty string at each of the three lower
 * levels, which is why PorExtenso treats zero on its own.
 */
using System;

/// <summary>
/// Auxilia na manipulação dos números inteiros.
/// </summary>
public class IntTools
{
    /// <summary>
    /// Construtor privado para não permitir que um objeto dessa classe possa ser instanciado.
    /// </summary>
    private IntTools(){}


    /// <summary>
    /// Converte um objeto para inteiro.
    /// </summary>
    public static int ToInt32(object o)
    {
        // Null and DBNull both map to 0; anything else goes to Convert.ToInt32, which can throw
        // for text that is not a number, for values outside the int range or for types it cannot
        // convert.
        if (o == null) { return 0; }
        else if (o == DBNull.Value) { return 0; }
        else { return Convert.ToInt32(o); }
    }

    /// <summary>
    /// Converte um char para o valor inteiro correspondente. Retorna 0 quando o char não for um número.
    /// </summary>
    public static int ToInt32OrZero(char c)
    {
        // Any char other than the ASCII digits '0' to '9' falls through to default and leaves this
        // 0.
        int n = 0;
        switch (c)
        {
            case '0': n = 0; break;
            case '1': n = 1; break;
            case '2': n = 2; break;
            case '3': n = 3; break;
            case '4': n = 4; break;
            case '5': n = 5; break;
            case '6': n = 6; break;
            case '7': n = 7; break;
            case '8': n = 8; break;
            case '9': n = 9; break;
            default: break;
        }
        return n;
    }

    /// <summary>
    /// Converte um objeto para o valor inteiro correspondente. Retorna 0 quando o objeto não for um inteiro.
    /// </summary>
    public static int ToInt32OrZero(object o)
    {
        // Only a string of length zero matches here; other inputs go on to the conversion.
        if (o == null) { return 0; }
        else if ("".Equals(o)) { return 0; }
        else
        {
            int n = 0;

            // Any exception from ToInt32 is swallowed, so input such as "abc" or a number too
            // large for an int returns the initial 0.
            try
            {
                n = ToInt32(o);
            }
            catch { }

            return n;
        }
    }

    /// <summary>
    /// Converte um string para o valor inteiro correspondente. Retorna 0 quando o string é null ou não for um inteiro.
    /// </summary>
    public static int ToInt32OrZero(string s)
    {
        // A string of only spaces passes this check, fails the parse below and ends up as 0
        // through the catch.
        if (string.IsNullOrEmpty(s)) { return 0; }
        else
        {
            int n = 0;

            try
            {
                // s is passed to the object overload of ToInt32, which hands it to Convert.ToInt32
                // and so parses it as text.
                n = ToInt32(s);
            }
            catch { }

            return n;
        }
    }

    /// <summary>
    /// Converte um valor inteiro para o seu correspondente por extenso.
    /// </summary>
    public static string PorExtenso(long Numero)
    {
        // Handled here because every helper below returns an empty string for 0, so the general
        // path would produce no words.
        if (Numero == 0)
        {
            return "zero";
        }
        else
        {
            string Extenso = "";

            // Walks the scales 10^18, 10^15, 10^12, 10^9, 10^6 and 10^3 from largest to smallest;
            // whatever is below 1000 is left for the final step.
            for (int Centena = 18; Centena >= 3; Centena -= 3)
            {
                long Grandeza = (long)Math.Pow(10, Centena);

                if (Numero >= Grandeza)
                {
                    // The count of this scale left in Numero, from 0 to 999 (at most 9 for 10^18,
                    // given the range of long); only groups with a nonzero count get here.
                    int Divisao = (int)(Numero / Grandeza);
                    // Removes this group, so Numero now holds only the lower groups and the
                    // separator tests below look at what remains.
                    Numero -= Divisao * Grandeza;

                    if (Centena == 18)
                    {
                        // Separator rule used in every branch: nothing if the remainder is 0; ", "
                        // if the remainder exceeds 100 and is above 999 or not a whole hundred;
                        // otherwise " e ". For example, 1200 gives "mil e duzentos", 1250 gives
                        // "mil, duzentos e cinquenta" and 1100 gives "mil e cem".
                        Extenso = Extenso + CentenaPorExtenso(Divisao) + ((Divisao == 1) ? " quintilhão" : " quintilhões") + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                    else if (Centena == 15)
                    {
                        Extenso = Extenso + CentenaPorExtenso(Divisao) + ((Divisao == 1) ? " quatrilhão" : " quatrilhões") + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                    else if (Centena == 12)
                    {
                        Extenso = Extenso + CentenaPorExtenso(Divisao) + ((Divisao == 1) ? " trilhão" : " trilhões") + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                    else if (Centena == 9)
                    {
                        Extenso = Extenso + CentenaPorExtenso(Divisao) + ((Divisao == 1) ? " bilhão" : " bilhões") + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                    else if (Centena == 6)
                    {
                        Extenso = Extenso + CentenaPorExtenso(Divisao) + ((Divisao == 1) ? " milhão" : " milhões") + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                    else if (Centena == 3)
                    {
                        // A thousands count of 1 is written as "mil" alone, not "um mil". Example:
                        // 1001000 gives "um milhão, " from the millions step and then "mil" here
                        // with no separator, since the remainder is 0.
                        Extenso = Extenso + ((Divisao == 1) ? "mil" : (CentenaPorExtenso(Divisao) + " mil")) + ((Numero == 0) ? "" : ((Numero > 100 && (Numero > 999 || Numero % 100 != 0)) ? ", " : " e "));
                    }
                }
            }

            // Appends the last group below 1000; if it is 0 this adds nothing, because
            // CentenaPorExtenso(0) is empty.
            Extenso = Extenso + CentenaPorExtenso((int)Numero);

            return Extenso;
        }
    }

    /// <summary>
    /// Converte um valor inteiro para centenas por extenso.
    /// </summary>
    public static string CentenaPorExtenso(int Numero)
    {
        // Splits 0 to 999 into the hundreds digit and the last two digits; 345 gives 3 and 45, and
        // so "trezentos e quarenta e cinco".
        int CentenaInteira = Numero / 100;
        int DezenaUnidade = Numero - (CentenaInteira * 100);

        string Extenso = "";

        switch (CentenaInteira)
        {
            case 0: Extenso = DezenaPorExtenso(DezenaUnidade); break;
            // Exactly 100 is "cem", while 101 to 199 use "cento e", for example 115 gives "cento e
            // quinze".
            case 1: Extenso = (DezenaUnidade == 0) ? "cem" : ("cento e " + DezenaPorExtenso(DezenaUnidade)); break;
            case 2: Extenso = "duzentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 3: Extenso = "trezentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 4: Extenso = "quatrocentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 5: Extenso = "quinhentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 6: Extenso = "seiscentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 7: Extenso = "setecentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 8: Extenso = "oitocentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            case 9: Extenso = "novecentos" + ((DezenaUnidade == 0) ? "" : (" e " + DezenaPorExtenso(DezenaUnidade))); break;
            // A value of 1000 or more makes the hundreds digit 10 or more and lands here,
            // returning an empty string; PorExtenso only passes values up to 999.
            default: break;
        }

        return Extenso;
    }

    /// <summary>
    /// Converte um valor inteiro para dezenas por extenso.
    /// </summary>
    public static string DezenaPorExtenso(int Numero)
    {
        // Expects 0 to 99; 47 splits into 4 and 7 and yields "quarenta e sete".
        int DezenaInteira = Numero / 10;
        int UnidadeResto = Numero - (DezenaInteira * 10);

        string Extenso = "";

        switch (DezenaInteira)
        {
            // Values below 10 go straight to the digit words, so 0 gives an empty string and 5
            // gives "cinco".
            case 0: Extenso = AlgarismoPorExtenso(UnidadeResto); break;
            case 1:
                // Ten to nineteen have their own names and cannot be built as "dez e" plus a
                // digit, so each one is listed.
                switch (UnidadeResto)
                {
                    case 0: Extenso = "dez"; break;
                    case 1: Extenso = "onze"; break;
                    case 2: Extenso = "doze"; break;
                    case 3: Extenso = "treze"; break;
                    case 4: Extenso = "catorze"; break;
                    case 5: Extenso = "quinze"; break;
                    case 6: Extenso = "dezesseis"; break;
                    case 7: Extenso = "dezessete"; break;
                    case 8: Extenso = "dezoito"; break;
                    case 9: Extenso = "dezenove"; break;
                    default: break;
                }
                break;
            case 2: Extenso = "vinte" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 3: Extenso = "trinta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 4: Extenso = "quarenta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 5: Extenso = "cinquenta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 6: Extenso = "sessenta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 7: Extenso = "setenta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 8: Extenso = "oitenta" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            case 9: Extenso = "noventa" + ((UnidadeResto == 0) ? "" : (" e " + AlgarismoPorExtenso(UnidadeResto))); break;
            default: break;
        }

        return Extenso;
    }

    /// <summary>
    /// Converte o algarismo inteiro para sua representação por extenso.
    /// </summary>
    public static string AlgarismoPorExtenso(int Numero)
    {
        // Only the last digit is used, so 23 gives "três"; a remainder of 0, or a negative one,
        // leaves the result empty.
        int Resto = Numero % 10;

        string Extenso = "";

        switch (Resto)
        {
            case 1: Extenso = "um"; break;
            case 2: Extenso = "dois"; break;
            case 3: Extenso = "três"; break;
            case 4: Extenso = "quatro"; break;
            case 5: Extenso = "cinco"; break;
            case 6: Extenso = "seis"; break;
            case 7: Extenso = "sete"; break;
            case 8: Extenso = "oito"; break;
            case 9: Extenso = "nove"; break;
            default: break;
        }

        return Extenso;
    }

}
