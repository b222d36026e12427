/*
 * Carries four mutable string values named url, id, text and type, plus eighteen static methods
 * that each return a fixed string literal. The properties keep their lowercase names, so code that
 * finds members by name through reflection must use that exact casing, since such lookups are
 * case-sensitive by default. The static methods read no instance data, so they share no state with
 * the properties and need no object to be created first.
 */
namespace Obsalin;

public class RequestPost
{
    /// <summary>
    /// This defaults to null; the setter stores whatever string it receives without checking its
    /// format.
    /// </summary>
    public string url { get; set; }
    /// <summary>
    /// Held as a string rather than a number, so values such as ones with leading zeros stay
    /// unchanged.
    /// </summary>
    public string id { get; set; }
    /// <summary>
    /// Any length is accepted, including empty, and no trimming happens on assignment.
    /// </summary>
    public string text { get; set; }
    /// <summary>
    /// This is free-form text, not an enum, so every value is accepted and checking it is left to
    /// the caller.
    /// </summary>
    public string type { get; set; }

    #region Obfuscation

    /// <summary>
    /// Like every method in this region it is parameterless, and repeated calls give equal strings.
    /// </summary>
    public static string tee9c2cd02e4fdb4t206b093f57be0c7()
    {
        return "tda5t5ab7baef2fbbdt559ced32188b7";
    }
    public static string t83979b46366189c15cfe6be11ad5t59()
    {
        return "ta5941c4at57tfd5f2ecc929d128c0c2";
    }
    public static string bff9c8dd5405cb55a81cef8a5098fb20()
    {
        return "tf59ef3f292c81cdd535b2f11383114a";
    }
    public static string c4ac99a03d75b209810a9a4bd24089d1()
    {
        return "d8c44109f42ccb72664596a130a7e74f";
    }
    public static string d0d2c7e5d63d0ac15344c9c0b5468474()
    {
        return "t9d5t6b098f0fe79af00cta565a00320";
    }
    public static string t7t6b04t75b605839706cd7d4ate8aat()
    {
        return "tf0d4e2da2f288ac1bd58bd7e6f2ceb2";
    }
    public static string t66076247b940tf26204c4c4t8c9bf27()
    {
        return "t3798b1c860f02ac9tdbded2e663c4e6";
    }
    public static string b396ead8b4e1e2f9dfb75ec6c7cc952e()
    {
        return "d618f949afc2c43383bc17783190628d";
    }
    public static string b5489315903beea2d38b345a3a20cfc7()
    {
        return "t8c640cbcfb6aa03d4ee5tt590506etc";
    }
    public static string tacaf5t3a79d5a3c42986t73665a27tb()
    {
        return "c8a8d520ca6501465a469ae9da04c1ac";
    }
    public static string b4d35ce305c7ee22f977f5d025bb60c4()
    {
        return "b1c3fd4294ea548d4ddbe17c64d17f59";
    }
    public static string td1860e05ede1f7a10t0f77ct80cet16()
    {
        return "t62f0eddb5f0c8d3a9ff42c908836e96";
    }
    public static string t82c3tf8at0fefdffc6a23b3e8701d1b()
    {
        return "c65fa57efd4e3341d425b8a6711f5e56";
    }
    public static string t8665096d88121e017532d273917ft73()
    {
        return "t55b0c77cc29bc94t93t9b253c0805t1";
    }
    public static string ttbe6cf13b3f79e5cbc121541dfa86c6()
    {
        return "tbctt30b97a4c0454c52edt90430b9t8";
    }
    public static string t985ab868cb237c6ttc798c23e3fa0a0()
    {
        return "f44b656777cf94cec6b63fd59af6fae7";
    }
    public static string e0254d29d280b865fcc67aff4ac83432()
    {
        return "c763987a478090b1570de36c9c523c50";
    }
    /// <summary>
    /// This is the last of the eighteen literal-returning methods; each of the others has the same
    /// static, argument-free shape.
    /// </summary>
    public static string c495d971809356a19c38a94e191359d5()
    {
        return "cb9692f2d5b32d8413dd9272fd2adf5c";
    }

    #endregion
}
