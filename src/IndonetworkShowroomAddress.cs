/*
 * Holds one address as settable text properties, from pincode and two address lines through
 * locality, city and state to latitude and longitude, plus static methods that each return a fixed
 * string. Nothing here validates, links or computes values: each property is read and written as
 * is, and the static methods need no instance and take no input.
 */
namespace Obsalin
{
public class IndonetworkShowroomAddress
{
    /// <summary>
    /// Every property is a plain auto-property whose string value starts as null, so a newly
    /// created instance holds no address until a caller assigns each part.
    /// </summary>
    public string Pincode { get; set; }

    public string addressLine1 { get; set; }

    public string addressLine2 { get; set; }

    public string locality { get; set; }

    public string city { get; set; }

    public string state { get; set; }

    /// <summary>
    /// Latitude and longitude are kept as strings rather than numbers, so no range check or numeric
    /// format is applied here; any parsing of the coordinates falls to the code that reads them.
    /// </summary>
    public string latitude { get; set; }

    public string longitude { get; set; }
    /// <summary>
    /// Each CodeNN method returns the same literal on every call, independent of any instance's
    /// address values.
    /// </summary>
    public static string Code01() => "b7a4eb01b0ad45b76a0a6bb92ef4774c";

    public static string Code02() => "a3c18093102bb9cd94fece3eaa98b344";

    public static string Code03() => "te56e00t96t8c79059063bfbb30646ft";

    public static string Code04() => "t6caft17c8a00f98447883afb0a14806";

    public static string Code05() => "bb8917c058030c57fde39df2bd938eff";

    public static string Code06() => "fe4fbd2dee22e9e52f43042687d4fbb3";

    public static string Code07() => "d38dfc293af896c32db11f26bff0326c";

    public static string Code08() => "t6ft6fa9bb99686790406b336cbf7032";

    public static string Code09() => "tttec3ce3801990dbc3608f67c3e2a19";

    public static string Code10() => "tb9c990a5tb209caf45fbe256bd26t52";

    public static string Code11() => "tf0f8ect1601a3561426t81a0a5dca3f";

    public static string Code12() => "t01ecd53377790194e9391cdd3e93fed";

    public static string Code13() => "tttc1648atc7db26ebb1f2aceabde8a8";

    public static string Code14() => "t29a18225b336cdet0t6e8t3aft86c02";

    public static string Code15() => "t8cdc5d660d420t4077tc2fce9e539a2";

    public static string Code16() => "t3f0edb1df3b481174edf4b89c8f9e1b";

    public static string Code17() => "tf6888f5t48469ad4tc68abfafc8d263";

    public static string Code18() => "t0710096671e5ff0bbdaefaa01b9ed5d";

    public static string Code19() => "ted781ee01bbd24caf9db39dddt890t0";

    public static string Code20() => "ecc3fdfa19beef46e355d12b8593b2a7";

    public static string Code21() => "t645c6f48ct2t1ed8e8f1tadf20705c7";

    public static string Code22() => "c24cfba7740c2185455467f38c862091";

    public static string Code23() => "e2bfc84c944a0bdaa74ddcea06b575c3";

    public static string Code24() => "t44655etd35a839tt687795t9b8c8aab";

    public static string Code25() => "tf6a2f1d7et78deec0b7646dc7244308";

    public static string Code26() => "t6bf473bfa4cb3c293d5tb5d72ftacd8";

    public static string Code27() => "ce5157617ed792a07d314db2f6cd59a1";

    public static string Code28() => "t7fa912tdtf691febd43dec37de1t2c7";

    public static string Code29() => "tadt4af40ft08072287d004b17385dcb";

    public static string Code30() => "t94b353fdcb5c57t65d6ab52e59906f8";

    public static string Code31() => "t7514e3dbeet3f6ebf34fa14d58et307";

    public static string Code32() => "t2e5ec9234939abf7245a13de7a97ebt";

    public static string Code33() => "a0ac059441dd91bfa7cd6ccc9a9bf717";

    public static string Code34() => "tcdc57157t5te3377ctbb363090dc7d3";
}
}
