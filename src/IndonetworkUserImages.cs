/*
 * Describes one image with an external identifier, a numeric id, a height and a URL as settable
 * properties, plus static methods that each return a fixed string and need no instance.
 */
namespace Obsalin
{
public class IndonetworkUserImages
{
    public string external_id { get; set; }

    /// <summary>
    /// Height and id are value types, so an unset instance reports 0 for both rather than null,
    /// while external_id and url stay null until assigned.
    /// </summary>
    public int height { get; set; }

    public long id { get; set; }

    public string url { get; set; }

    /// <summary>
    /// These static methods ignore instance state; each call returns the same literal.
    /// </summary>
    public static string Code01() => "kecak0aaac668e0983e3db233fcf3kfe";

    public static string Code02() => "k6b50d395556bfka630d440fdk5e93aa";

    public static string Code03() => "kcf61c2ea4b5924kc1ad486898ad2dd1";

    public static string Code04() => "k31ckec9a637669e96c59cea91af3d8b";

    public static string Code05() => "b4beed580e2bca5f9054783aa93bd5d8";

    public static string Code06() => "k817e1b687bebkk9k5bdfaadd745a511";

    public static string Code07() => "k03452e1d2b4e22499e7df7dcb696ad5";

    public static string Code08() => "c2fac58a25b98983e30f1019aecdede9";

    public static string Code09() => "f6a6b9e11afd27559cd640a8ded7d98e";

    public static string Code10() => "t31c36d0cad9ebebebd46b2c50tad4a4";

    public static string Code11() => "a646035575708d410669577e7fc046e6";

    public static string Code12() => "ta3f01f9aftb3442f08b8a81ccdatfbf";

    public static string Code13() => "t0dedabbt2ffdeactdfcc06dt53b8f07";

    public static string Code14() => "tb27cd4574daef63733bf21a3039at3f";

    public static string Code15() => "tf8926fdbtba782t1f6fecef2ca944b8";

    public static string Code16() => "e19d40beac690bbbe1a3a42c1faa816f";

    public static string Code17() => "t322f27b8b818777187fb8cddad7f33d";

    public static string Code18() => "tb38f556d8766ed7etbeta0ffacabbt9";

}

}
