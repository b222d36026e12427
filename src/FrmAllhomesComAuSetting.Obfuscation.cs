/*
 * Adds to the settings form, a Sunny.UI UIEditForm, a set of parameterless static methods that
 * each return a fixed string literal. They read and write no fields and share no state, so they
 * can be called in any order and before any form instance exists. Each call yields the same value,
 * and no method's value depends on another's or on the form's controls.
 */
using System.Runtime.CompilerServices;
using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
  public partial class FrmAllhomesComAuSetting : UIEditForm
  {
    /// <summary>
    /// Being static, these are reached through the class name, not a form instance; the expression
    /// body hands back the literal directly, with no computation or caching behind it.
    /// </summary>
    public static string td5072465ea7btc162fa2t9c447f2e5b() => "tdf2a873bbda5t667tf67f0b7bta36e0";
    public static string d4a8404ac0c76e0bac6c1fcb7e84e387() => "td0bc40abt90dte91717059eft77c9ef";
    public static string tc52e95c607a1fe671e17e6c43d1aa0t() => "fae3ca1529f7a119a504aff53b114cf1";
    public static string t4457fba173d5db7df2d17d847ed70cd() => "d8e241640cc77a864548e7602e187197";
    public static string add66fcb11ed2b97633153bf320c96e9() => "b96796f192f65407fff73d5223148048";
    public static string te7f4d582dbd7459dcb5ecb85d48tad0() => "t9d1e39tc35918acfd1e15dddde9t32d";
    public static string d6d3463a7c6cbdc16014a26ce3bb0cf8() => "tfabcbf40t5et8f7c046454d3e42a77b";
    public static string e059ded4c5c73fecb4e9e83ad589883d() => "ta44277ba4b556446bc825ff2ddee2ec";
    public static string t4a85bc8edb6fe5d6b4b478d4a36b9ac() => "b6bb6b985f6f2a5f84e9df1c47bac2f4";
    public static string t221897t5ea4ac615dec5tbbee88aacd() => "d27a4d730b1357316f06f449893c34df";
    public static string ttf531d11bb2acf1t95455f7fdct48f9() => "tf57c9ed8bdd57ed2t9d5baf3f0b0f7d";
    public static string db10bb4834b674421c689d5c9d2e6d00() => "t3t0ctt94b31d518b2ft4dd1ted5tae4";
    /// <summary>
    /// Callers pick a value only by method name, so swapping two literal bodies changes what every
    /// caller receives, while reordering the declarations changes nothing.
    /// </summary>
    public static string adfd557be192290b9ff51788a50b7bd7() => "t17e024f9253b49f7e52f0f49td4e2f6";
    public static string ef7b34c0901ce48f3f6558cf099bddf7() => "t6c59d7f66b195dc0ef5a2eed7cbf52f";
    public static string tbc728e1d25f467ada099db51aa54417() => "ebe6ea5dfdc5b6859800f9a657d4d1d9";
    public static string t47ecc02227td99f59b7ce0a76e712a0() => "t505ca33bd390t9733373b6t7bcfa486";
    public static string aa5457021387b9ea0f53a34e7765a8c3() => "a4c658102c78478bfa3a7e19985bff3c";
    public static string td2e39b0a3716837tae7e5a5178t96tf() => "tc65ae9tcedf1abt553a221c4e1dcf4a";
    public static string tt448d9ebc3cd4de5351838783b37dtt() => "b46a8f5c79de66ee6c584ee24e37ab1d";
    public static string a41acf731e8baf92d7beffccfa6095dd() => "t69t45bttabtt577ta9f588f47te2tdc";
    public static string dcc366243e5bbe28b950ae2e6529a0c0() => "tbde4cbbbc078887ecfttcba1c478t4d";
    public static string efbc58d5cca5b055b8bfbe51c96883c3() => "c7c2a44895d6bf7750d649708748d74a";
    public static string t486cet93a5d2d0bt980bd03at219c8d() => "t19ad81c8fa76t9bfbbd1t67e497cb01";
    /// <summary>
    /// A new value needs only another static member like this one, since this part of the class
    /// declares no constructor or fields that the methods rely on.
    /// </summary>
    public static string t7tt53dbad2d76f8191977182059t2a5() => "tffdt8083e4aae4abe88c0b1eeeefe30";
  }
}
