/*
 * Holds three independent mutable string properties and, separately, a set of static methods that
 * each return a fixed string literal. The properties belong to each instance, while the static
 * methods take no arguments and read no fields, so the two groups share no state and can be called
 * in any order.
 */
namespace Obsalin;

public class DataList
{
    /// <summary>
    /// There is no initializer, so Name is null until a caller sets it; the setter accepts any
    /// value, empty included.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Stored as plain text; nothing here checks that the value parses as a URL.
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// Setting Location never changes Name or Url, and neither of them changes it.
    /// </summary>
    public string Location { get; set; }

    #region Obfuscation

    /// <summary>
    /// This region holds fourteen methods of the same shape, and each returns the same literal on
    /// every call, with no side effects.
    /// </summary>
    public static string t4a593c55ac555bd5a39ceta78fdfftt()
    {
        return "e2deb7dcd5b385664f2f2905bf78eb33";
    }
    public static string eab47c466c7ec61b7f04b6ca5666b844()
    {
        return "t1aca54928b2bf770t3858581f0ab4e5";
    }
    public static string tc0a2fb0et3910ac13a56ee0f1b93bce()
    {
        return "t6a96ee3f56d038f69cd5727882beead";
    }
    public static string a60c24d24abeb2baa78e527bf0ac0567()
    {
        return "a662c1aaea397127ef1deb65f9a96c3b";
    }
    public static string ttb33686ta6f91d6ctcca83fc64ta2f9()
    {
        return "cf0940bda22efd6811bef55d582a4bd5";
    }
    public static string a716bc1f67fa7514ab5198eb1f7dac19()
    {
        return "t1827e3tcee8t0b3de3483bft5aba272";
    }
    public static string acce54a7fb3f7840bc325b3edd26f309()
    {
        return "t824t7a63f8bc8fb86et1a9e1bd26d4b";
    }
    public static string a9db22d0087b846ca454ef4a96f75457()
    {
        return "dc10ec678a5ef635e4862f474de996dc";
    }
    public static string d02804c1847a397cff2ab9e890d8fbd2()
    {
        return "t798bc42667bf386d6e4ef8029d21106";
    }
    public static string t0a1t3t660a4ac8eb0227b68e82a66e1()
    {
        return "tb847e832f23640d78edc204f73f0dee";
    }
    public static string ta1d191c23022d713b7ea3abtd41cb13()
    {
        return "t4f635e941553d20fd402te4d41d1103";
    }
    public static string t71c761t173tb6b7te008e88fefa623f()
    {
        return "t32e10t7c1f35td7tt2e1b770216fb5e";
    }
    public static string t41d9tct270dcb0b974f1b41d912a297()
    {
        return "tctd32078d5f21ad28ab3228t0b2c251";
    }
    /// <summary>
    /// This is the last of the fourteen; a new one would follow the same static, parameterless
    /// form.
    /// </summary>
    public static string t76e08c8b69e1814210tt4ced177cf9b()
    {
        return "t17t1244152101c5fb51fc0735a0f70e";
    }

    #endregion
}
