/*
 * Defines string keys for unit abilities and unit classes, plus enums for status, troop type, unit
 * size, command rating, manoeuvre grade, skirmisher level and two column orders. It holds no state
 * and runs no logic. The enums take integer values from their declaration order unless a value is
 * set explicitly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

namespace BEArmyLists
{
    /// <summary>
    /// Each key's value is the literal text assigned, so renaming a constant leaves the key
    /// unchanged while editing the string changes it.
    /// </summary>
    static class BEAbilityConsts
    {
        public const string BATTALION_GUNS_34 = "BattalionGuns34";
        public const string BATTALION_GUNS_6 = "BattalionGuns6";
        public const string ELAN = "Elan";
        public const string TENACIOUS = "Tenacious";
        public const string RIFLE = "Rifle";
        public const string ARIFLE = "ARifle";
        public const string GOOD_SHOOTER_INF = "GoodShooterInf";
        public const string GOOD_SHOOTER_ART = "GoodShooterArt";
        public const string POOR_SHOOTER_INF = "PoorShooterInf";
        public const string POOR_SHOOTER_ART = "PoorShooterArt";
        public const string FAST = "Fast";
        public const string SLOW = "Slow";
        public const string LANCE = "Lance";
        public const string CUIRASS = "Cuirass";
        public const string HALF_CUIRASS = "HalfCuirass";
        public const string IMPETUOUS = "Impetuous";
        public const string NO_HOWITZERS = "NoHowitzers";
        public const string SHORT_RANGE = "ShortRange";
        public const string CAMEL = "Camel";
        public const string FORTIFIED = "Fortified";
        public const string STOIC = "Stoic";
        public const string MELEE = "Melee";
        public const string SHRAPNELL = "ShrapnelArt";
    }

    static class BEUnitConsts
    {
        //Class Consts
        public const string NONE = "None";
        public const string LINE = "Line";
        public const string LIGHT = "Light";
        public const string DETACHED_SKIRMISHERS = "DetachedSkirmishers";
        public const string LIGHT_CAVALRY = "LightCavalry";
        public const string MEDIUM_CAVALRY = "MediumCavalry";
        public const string HEAVY_CAVALRY = "HeavyCavalry";
        public const string FOOT_ARTILLERY34 = "FootArtillery34";
        public const string FOOT_ARTILLERY6 = "FootArtillery6";
        public const string FOOT_ARTILLERY8 = "FootArtillery8";
        public const string FOOT_ARTILLERY12 = "FootArtillery12";
        public const string HORSE_ARTILLERY34 = "HorseArtillery34";
        public const string HORSE_ARTILLERY6 = "HorseArtillery6";
        public const string HORSE_ARTILLERY8 = "HorseArtillery8";
    }

    /// <summary>
    /// Values run from 0 for Irregular to 4 for Guard, so numeric comparisons follow the listed
    /// order.
    /// </summary>
    public enum Status
    {
        Irregular, Militia, Line, Elite, Guard
    }

    /// <summary>
    /// Each base member is a distinct bit, so combinations add: NotArtillery is 1|2 = 3 and All is
    /// 1|2|4 = 7. A test such as (t &amp; Troop.Infantry) != 0 holds for Infantry, NotArtillery and
    /// All.
    /// </summary>
    [Flags]
    public enum Troop
    {
        None = 0,
        Infantry = 1,
        Cavalry = 2,
        NotArtillery = Infantry | Cavalry,
        Artillery = 4,
        All = Infantry | Cavalry | Artillery
    }

    public enum UnitSize
    {
        LargeInfantry, LargeCavalry, SmallInfantry, SmallCavalry, LargeArtillery, SmallArtillery, Medium
    }

    public enum Command
    {
        None,
        Poor,
        Ordinary,
        Competent,
        Brilliant,
        Strategist
    }

    /// <summary>
    /// Numbering starts at 1, so A, B and C are 1, 2 and 3, and a zero or default value matches no
    /// named member.
    /// </summary>
    public enum Manoeuvre
    {
        A = 1,
        B,
        C,
    }

    /// <summary>
    /// SK0, SK1 and SK2 take 0, 1 and 2, so each member's number equals its suffix.
    /// </summary>
    public enum Skirmisher
    {
        SK0,
        SK1,
        SK2,
    }

    /// <summary>
    /// Members take 0 to 9 in listed order, from Text as 0 to Cohesion as 9. Inserting or
    /// reordering a member shifts every later value.
    /// </summary>
    public enum ColNum
    {
        Text, Abbr, Status, Morale, Class, SK, Abilities, Size, Points, Cohesion
    }

    /// <summary>
    /// Values follow the listed order: Text 0, GenName 1, GenRating 2, Points 3, Spacer 4.
    /// </summary>
    public enum CmdColNum
    {
        Text, GenName, GenRating, Points, Spacer
    }
}
