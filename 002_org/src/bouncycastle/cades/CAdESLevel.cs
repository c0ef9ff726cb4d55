/*
 * Defines four CAdES levels as a Java-style enum: B_B, B_T, B_LT and B_LTA, with ordinals 0 to 3.
 * BES and T are aliases of the first two. The static constructor creates the constants in ordinal
 * order and copies them into allValues before it sets the aliases. The aliases are therefore the
 * same objects, report the names B_B and B_T, and never appear in values().
 */
namespace org.bouncycastle.cades
{
    using global::System;

    [global::IKVM.Attributes.SourceFile("pkix/src/main/java/org/bouncycastle/cades/CAdESLevel.java")]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lorg/bouncycastle/cades/CAdESLevel;>;")]
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    public sealed class CAdESLevel : global::java.lang.Enum
    {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static readonly CAdESLevel B_B;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static readonly CAdESLevel B_T;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static readonly CAdESLevel B_LT;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static readonly CAdESLevel B_LTA;
        /// <summary>
        /// Alias of B_B: it is the same instance, so a reference comparison of BES with B_B is
        /// true.
        /// </summary>
        public static readonly CAdESLevel BES;
        public static readonly CAdESLevel T;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static readonly CAdESLevel[] allValues;

        [global::IKVM.Attributes.SignatureAttribute("()V")]
        private CAdESLevel(string a, int b)
            : base(a, b)
        {
            GC.KeepAlive(this);
        }

        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static CAdESLevel[] createValues()
        {
            // The array order matches the ordinals 0 to 3.
            return new CAdESLevel[] { B_B, B_T, B_LT, B_LTA };
        }

        public static CAdESLevel[] values()
        {
            // Returns a new copy on each call, so callers cannot change the shared array.
            return (CAdESLevel[])allValues.Clone();
        }

        /// <summary>
        /// Looks up a constant by name, such as "B_LT"; only the four constant names match, because
        /// BES and T are plain fields rather than constants.
        /// </summary>
        public static CAdESLevel valueOf(string a)
        {
            return (CAdESLevel)(object)global::java.lang.Enum.valueOf((global::java.lang.Class)(object)global::IKVM.Runtime.ClassLiteral<global::org.bouncycastle.cades.CAdESLevel>.Value, a);
        }

        static CAdESLevel()
        {
            B_B = new CAdESLevel("B_B", 0);
            B_T = new CAdESLevel("B_T", 1);
            B_LT = new CAdESLevel("B_LT", 2);
            B_LTA = new CAdESLevel("B_LTA", 3);
            allValues = createValues();
            BES = B_B;
            T = B_T;
        }

        /// <summary>
        /// Numeric mirror of the constants, with each value equal to that constant's ordinal.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum : int
        {
            B_B = 0,
            B_T = 1,
            B_LT = 2,
            B_LTA = 3,
        }
    }
}
