/*
 * Gathers Kotlin's string helpers behind one static class in kotlin.text. Each method forwards its
 * arguments, unchanged and in the same order, to a same-named static method on a sibling class:
 * StringsKt___StringsKt, StringsKt___StringsJvmKt, StringsKt__StringsKt, StringsKt__StringsJVMKt,
 * or the number-conversion, StringBuilder, indent and Appendable classes. No method keeps state or
 * does work of its own, so each result or exception comes straight from the target. Each stub has
 * a NameSig attribute that pairs an indexed "<accessstub>N|name" label with a JVM-style
 * descriptor. Each stub also has a HideFromJava attribute built from the shared StubOnly mask. The
 * stubs are grouped by target class, so a maintainer can tell from a stub's position which class
 * it delegates to.
 */
using System;
using System.Collections.Generic;

namespace kotlin.text
{
	/// <summary>
	/// Derives from StringsKt___StringsKt but declares its own statics with the same names and
	/// parameter lists. Because of that, each body names its target class explicitly. An
	/// unqualified call such as first(arg_0) inside this class would bind to the member being
	/// declared and call itself until the stack overflows.
	/// </summary>
	public sealed class StringsKt : StringsKt___StringsKt
	{
		/// <summary>
		/// Combines the Reflection, StackWalk and StackTrace values of IKVM's HideFromJavaFlags
		/// into one mask that every stub passes to HideFromJava. Editing this one constant changes
		/// the hiding of all stubs together. It must stay const so that it can appear as an
		/// attribute argument.
		/// </summary>
		private const global::IKVM.Attributes.HideFromJavaFlags StubOnly = global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace;

		/// <summary>
		/// Private and empty. With the class also sealed, no outside code can create or extend an
		/// instance, and none is needed because every member is static.
		/// </summary>
		private StringsKt()
		{
		}

		/// <summary>
		/// The label "&lt;accessstub&gt;0|first" pairs a running index with the member name. The
		/// descriptor "(Ljava.lang.CharSequence;)C" reads as one CharSequence argument returning a
		/// char (C). The index grows by one per stub in declaration order, up to 348. This keeps
		/// labels distinct even for overloads that share a name, such as the two first stubs.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>0|first", "(Ljava.lang.CharSequence;)C")]
		public static char first(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.first(arg_0);

		/// <summary>
		/// Same name as the previous stub, with a kotlin Function1 added as the second argument; C#
		/// picks between the two by argument count. The function object reaches the target
		/// untouched, so anything it throws propagates out of this call unchanged.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1|first", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char first(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.first(arg_0, arg_1);

		/// <summary>
		/// The descriptor ends in "Ljava.lang.Character;", so the result is a boxed
		/// java.lang.Character reference rather than a char. That type can hold null, which a char
		/// cannot, so callers must test for null before unboxing.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>2|firstOrNull", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character firstOrNull(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.firstOrNull(arg_0);

		/// <summary>
		/// Predicate form of firstOrNull; it has the same boxed, possibly null Character result as
		/// the one-argument form, with the Function1 passed straight through.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>3|firstOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character firstOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.firstOrNull(arg_0, arg_1);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;I)Ljava.lang.Character;": the int position follows
		/// the sequence. The boxed result lets the target return null where a char could not be
		/// returned. This stub itself neither checks nor clamps the position.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>4|getOrNull", "(Ljava.lang.CharSequence;I)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character getOrNull(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.getOrNull(arg_0, arg_1);

		/// <summary>
		/// Returns a plain int (I). The predicate is handed over as is, and the int comes back from
		/// StringsKt___StringsKt without any adjustment here.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>5|indexOfFirst", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOfFirst(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.indexOfFirst(arg_0, arg_1);

		/// <summary>
		/// Mirror of indexOfFirst with the same argument and return types; only the target method
		/// differs.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>6|indexOfLast", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOfLast(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.indexOfLast(arg_0, arg_1);

		/// <summary>
		/// Plain char result (C), like first. Unlike lastOrNull, nothing here offers a null result,
		/// so an empty input is handled entirely by the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>7|last", "(Ljava.lang.CharSequence;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char last(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.last(arg_0);

		/// <summary>
		/// Predicate overload of last; C# chooses it over the one-argument form because of the
		/// extra Function1 parameter.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>8|last", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char last(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.last(arg_0, arg_1);

		/// <summary>
		/// Boxed Character result, like firstOrNull, so a null can come back; callers unbox only
		/// after checking.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>9|lastOrNull", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character lastOrNull(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.lastOrNull(arg_0);

		/// <summary>
		/// Predicate form of lastOrNull, with the same boxed return and the Function1 forwarded
		/// unchanged.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>10|lastOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character lastOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.lastOrNull(arg_0, arg_1);

		/// <summary>
		/// The caller supplies the kotlin.random.Random instance as the second argument; this stub
		/// creates no generator of its own. The char result is whatever the target draws from that
		/// object.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>11|random", "(Ljava.lang.CharSequence;Lkotlin.random.Random;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char random(global::java.lang.CharSequence arg_0, global::kotlin.random.Random arg_1) => StringsKt___StringsKt.random(arg_0, arg_1);

		/// <summary>
		/// Same arguments as random, but the descriptor returns Ljava.lang.Character;, so the
		/// result is a nullable boxed character.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>12|randomOrNull", "(Ljava.lang.CharSequence;Lkotlin.random.Random;)Ljava.lang.Character;")]
		public static global::java.lang.Character randomOrNull(global::java.lang.CharSequence arg_0, global::kotlin.random.Random arg_1) => StringsKt___StringsKt.randomOrNull(arg_0, arg_1);

		/// <summary>
		/// Returns a char (C), with no null path in the signature. Compare singleOrNull, whose
		/// boxed return type can carry null.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>13|single", "(Ljava.lang.CharSequence;)C")]
		public static char single(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.single(arg_0);

		/// <summary>
		/// Predicate overload of single; the only difference from the previous stub is the
		/// Function1 parameter.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>14|single", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char single(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.single(arg_0, arg_1);

		/// <summary>
		/// Nullable boxed Character counterpart of single(CharSequence).
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>15|singleOrNull", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		public static global::java.lang.Character singleOrNull(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.singleOrNull(arg_0);

		/// <summary>
		/// Nullable boxed Character counterpart of the predicate form of single.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>16|singleOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		public static global::java.lang.Character singleOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.singleOrNull(arg_0, arg_1);

		/// <summary>
		/// First of a CharSequence/string pair. This one takes and returns java.lang.CharSequence.
		/// The next stub, "(Ljava.lang.String;I)Ljava.lang.String;", takes and returns a C# string,
		/// so string callers need no cast. The same pairing recurs for dropLast, dropWhile, filter,
		/// take and the other slicing helpers below.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>17|drop", "(Ljava.lang.CharSequence;I)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence drop(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.drop(arg_0, arg_1);

		/// <summary>
		/// A call whose first argument is statically typed string binds here, because an exact
		/// parameter match is preferred. The result stays a string, and the int count is passed
		/// along unchecked.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>18|drop", "(Ljava.lang.String;I)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string drop(string arg_0, int arg_1) => StringsKt___StringsKt.drop(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of dropLast; the int count goes straight through to
		/// StringsKt___StringsKt.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>19|dropLast", "(Ljava.lang.CharSequence;I)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence dropLast(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.dropLast(arg_0, arg_1);

		/// <summary>
		/// String form of dropLast, with a string result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>20|dropLast", "(Ljava.lang.String;I)Ljava.lang.String;")]
		public static string dropLast(string arg_0, int arg_1) => StringsKt___StringsKt.dropLast(arg_0, arg_1);

		/// <summary>
		/// CharSequence form; the Function1 decides how far the target drops, and this stub only
		/// relays it.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>21|dropLastWhile", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence dropLastWhile(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.dropLastWhile(arg_0, arg_1);

		/// <summary>
		/// String form of dropLastWhile, with a string result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>22|dropLastWhile", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string dropLastWhile(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.dropLastWhile(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of dropWhile; the descriptor is
		/// "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>23|dropWhile", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence dropWhile(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.dropWhile(arg_0, arg_1);

		/// <summary>
		/// String form of dropWhile.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>24|dropWhile", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		public static string dropWhile(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.dropWhile(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of filter, returning a CharSequence built by the target.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>25|filter", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence filter(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.filter(arg_0, arg_1);

		/// <summary>
		/// String form of filter; C# picks it when the first argument is typed string.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>26|filter", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		public static string filter(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.filter(arg_0, arg_1);

		/// <summary>
		/// Takes a Function2 rather than a Function1 (see the descriptor), so the target can pass
		/// two values per character. The CharSequence result comes back as is.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>27|filterIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence filterIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.filterIndexed(arg_0, arg_1);

		/// <summary>
		/// String form of filterIndexed; it also uses a Function2.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>28|filterIndexed", "(Ljava.lang.String;Lkotlin.jvm.functions.Function2;)Ljava.lang.String;")]
		public static string filterIndexed(string arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.filterIndexed(arg_0, arg_1);

		/// <summary>
		/// The "To" stubs put the destination second, before the function, as in
		/// "(Ljava.lang.CharSequence;Ljava.lang.Appendable;Lkotlin.jvm.functions.Function2;)Ljava.lang.Appendable;".
		/// This stub returns whatever Appendable the target returns and does not itself compare it
		/// with the one passed in.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>29|filterIndexedTo", "(Ljava.lang.CharSequence;Ljava.lang.Appendable;Lkotlin.jvm.functions.Function2;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable filterIndexedTo(global::java.lang.CharSequence arg_0, global::java.lang.Appendable arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.filterIndexedTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// CharSequence form of filterNot, with a Function1 predicate.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>30|filterNot", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence filterNot(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.filterNot(arg_0, arg_1);

		/// <summary>
		/// String form of filterNot.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>31|filterNot", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string filterNot(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.filterNot(arg_0, arg_1);

		/// <summary>
		/// Appendable destination second and Function1 third, returning the Appendable from the
		/// target.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>32|filterNotTo", "(Ljava.lang.CharSequence;Ljava.lang.Appendable;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable filterNotTo(global::java.lang.CharSequence arg_0, global::java.lang.Appendable arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.filterNotTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Same argument order as filterNotTo: source, destination Appendable, then the predicate.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>33|filterTo", "(Ljava.lang.CharSequence;Ljava.lang.Appendable;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Appendable filterTo(global::java.lang.CharSequence arg_0, global::java.lang.Appendable arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.filterTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Selects by a kotlin.ranges.IntRange rather than by ints, and returns a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>34|slice", "(Ljava.lang.CharSequence;Lkotlin.ranges.IntRange;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence slice(global::java.lang.CharSequence arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt___StringsKt.slice(arg_0, arg_1);

		/// <summary>
		/// String form of the IntRange slice; the result stays a string.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>35|slice", "(Ljava.lang.String;Lkotlin.ranges.IntRange;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string slice(string arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt___StringsKt.slice(arg_0, arg_1);

		/// <summary>
		/// Third slice overload, taking a java.lang.Iterable of positions. C# tells it apart from
		/// the IntRange form by the static type of the second argument.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>36|slice", "(Ljava.lang.CharSequence;Ljava.lang.Iterable;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence slice(global::java.lang.CharSequence arg_0, global::java.lang.Iterable arg_1) => StringsKt___StringsKt.slice(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of take, with an int count.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>37|take", "(Ljava.lang.CharSequence;I)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence take(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.take(arg_0, arg_1);

		/// <summary>
		/// String form of take.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>38|take", "(Ljava.lang.String;I)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string take(string arg_0, int arg_1) => StringsKt___StringsKt.take(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of takeLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>39|takeLast", "(Ljava.lang.CharSequence;I)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence takeLast(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.takeLast(arg_0, arg_1);

		/// <summary>
		/// String form of takeLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>40|takeLast", "(Ljava.lang.String;I)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string takeLast(string arg_0, int arg_1) => StringsKt___StringsKt.takeLast(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of takeLastWhile, with a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>41|takeLastWhile", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence takeLastWhile(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.takeLastWhile(arg_0, arg_1);

		/// <summary>
		/// String form of takeLastWhile.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>42|takeLastWhile", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string takeLastWhile(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.takeLastWhile(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of takeWhile.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>43|takeWhile", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence takeWhile(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.takeWhile(arg_0, arg_1);

		/// <summary>
		/// String form of takeWhile.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>44|takeWhile", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string takeWhile(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.takeWhile(arg_0, arg_1);

		/// <summary>
		/// Only a CharSequence form exists here; no string overload of reversed is declared in this
		/// class, so a string result needs a conversion by the caller.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>45|reversed", "(Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence reversed(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.reversed(arg_0);

		/// <summary>
		/// Returns a java.util.Map. Its key and value types are not visible in this signature, so
		/// callers cast entries themselves.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>46|associate", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associate(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.associate(arg_0, arg_1);

		/// <summary>
		/// Single-function form of associateBy, returning a java.util.Map.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>47|associateBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associateBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.associateBy(arg_0, arg_1);

		/// <summary>
		/// Two Function1 arguments, forwarded in the same order. Swapping arg_1 and arg_2 would
		/// swap their roles in the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>48|associateBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associateBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.associateBy(arg_0, arg_1, arg_2);

		/// <summary>
		/// The destination java.util.Map is the second argument and is returned from the target.
		/// The stub neither creates nor clears the map.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>49|associateByTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		public static global::java.util.Map associateByTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.associateByTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Destination map plus two Function1 arguments, all forwarded in their declared order.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>50|associateByTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associateByTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2, global::kotlin.jvm.functions.Function1 arg_3) => StringsKt___StringsKt.associateByTo(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Destination map then one Function1, mirroring associate with an explicit target map.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>51|associateTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associateTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.associateTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Returns a new java.util.Map from the target; the Function1 is passed through.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>52|associateWith", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		public static global::java.util.Map associateWith(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.associateWith(arg_0, arg_1);

		/// <summary>
		/// The destination map is supplied by the caller and handed back from the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>53|associateWithTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map associateWithTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.associateWithTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// The caller's java.util.Collection is the second argument and also the declared return
		/// type.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>54|toCollection", "(Ljava.lang.CharSequence;Ljava.util.Collection;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection toCollection(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1) => StringsKt___StringsKt.toCollection(arg_0, arg_1);

		/// <summary>
		/// The declared return type is the concrete java.util.HashSet, not the Set interface used
		/// by toSet.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>55|toHashSet", "(Ljava.lang.CharSequence;)Ljava.util.HashSet;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.HashSet toHashSet(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.toHashSet(arg_0);

		/// <summary>
		/// Declared to return java.util.List, the same type as toMutableList. The C# signatures do
		/// not show whether the lists differ, so that depends on the target alone.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>56|toList", "(Ljava.lang.CharSequence;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List toList(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.toList(arg_0);

		/// <summary>
		/// Same parameter and return types as toList; only the target method differs.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>57|toMutableList", "(Ljava.lang.CharSequence;)Ljava.util.List;")]
		public static global::java.util.List toMutableList(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.toMutableList(arg_0);

		/// <summary>
		/// Returns the java.util.Set interface; compare toHashSet and toSortedSet, which return
		/// concrete or sorted set types.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>58|toSet", "(Ljava.lang.CharSequence;)Ljava.util.Set;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Set toSet(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.toSet(arg_0);

		/// <summary>
		/// Function1 per character, with a java.util.List result built by the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>59|flatMap", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List flatMap(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.flatMap(arg_0, arg_1);

		/// <summary>
		/// The destination collection is second and the Function1 third; the collection from the
		/// target is returned.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>60|flatMapTo", "(Ljava.lang.CharSequence;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection flatMapTo(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.flatMapTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// One key function; the java.util.Map result is built by StringsKt___StringsKt.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>61|groupBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map groupBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.groupBy(arg_0, arg_1);

		/// <summary>
		/// Two Function1 arguments, forwarded in order.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>62|groupBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map groupBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.groupBy(arg_0, arg_1, arg_2);

		/// <summary>
		/// Caller-owned destination map second, then the key function.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>63|groupByTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map groupByTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.groupByTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Destination map then two functions; all four arguments keep their positions.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>64|groupByTo", "(Ljava.lang.CharSequence;Ljava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Map groupByTo(global::java.lang.CharSequence arg_0, global::java.util.Map arg_1, global::kotlin.jvm.functions.Function1 arg_2, global::kotlin.jvm.functions.Function1 arg_3) => StringsKt___StringsKt.groupByTo(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Returns a kotlin.collections.Grouping object rather than a map, so no grouping is
		/// computed by this stub.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>65|groupingBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Lkotlin.collections.Grouping;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.collections.Grouping groupingBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.groupingBy(arg_0, arg_1);

		/// <summary>
		/// One Function1 per character, with a java.util.List result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>66|map", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List map(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.map(arg_0, arg_1);

		/// <summary>
		/// Uses a Function2, as the descriptor
		/// "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;" shows.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>67|mapIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List mapIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.mapIndexed(arg_0, arg_1);

		/// <summary>
		/// Function2 form whose name marks null-skipping; the List comes from the target unchanged.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>68|mapIndexedNotNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List mapIndexedNotNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.mapIndexedNotNull(arg_0, arg_1);

		/// <summary>
		/// Destination collection second, then the Function2; returns the collection from the
		/// target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>69|mapIndexedNotNullTo", "(Ljava.lang.CharSequence;Ljava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection mapIndexedNotNullTo(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.mapIndexedNotNullTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Same argument layout as mapIndexedNotNullTo, with a different target method.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>70|mapIndexedTo", "(Ljava.lang.CharSequence;Ljava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection mapIndexedTo(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.mapIndexedTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Function1 form returning java.util.List.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>71|mapNotNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List mapNotNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.mapNotNull(arg_0, arg_1);

		/// <summary>
		/// Destination collection second, then the Function1.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>72|mapNotNullTo", "(Ljava.lang.CharSequence;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection mapNotNullTo(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.mapNotNullTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Destination collection second, then the Function1; returns the java.util.Collection from
		/// the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>73|mapTo", "(Ljava.lang.CharSequence;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.Collection mapTo(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.mapTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Returns a java.lang.Iterable; nothing is enumerated by this stub itself.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>74|withIndex", "(Ljava.lang.CharSequence;)Ljava.lang.Iterable;")]
		public static global::java.lang.Iterable withIndex(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.withIndex(arg_0);

		/// <summary>
		/// Boolean result (Z) from a Function1 predicate.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>75|all", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool all(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.all(arg_0, arg_1);

		/// <summary>
		/// No-argument form of any; C# chooses it when no predicate is passed.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>76|any", "(Ljava.lang.CharSequence;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool any(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.any(arg_0);

		/// <summary>
		/// Predicate form of any, returning bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>77|any", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool any(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.any(arg_0, arg_1);

		/// <summary>
		/// Only a predicate form of count is declared here, returning int (I).
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>78|count", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)I")]
		public static int count(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.count(arg_0, arg_1);

		/// <summary>
		/// The initial value and the result are both typed object (Ljava.lang.Object; in the
		/// descriptor), so callers cast the result back to their accumulator type.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>79|fold", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static object fold(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.fold(arg_0, arg_1, arg_2);

		/// <summary>
		/// Like fold, but with a Function3, so the target can pass three values per step; the
		/// result is still object.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>80|foldIndexed", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static object foldIndexed(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function3 arg_2) => StringsKt___StringsKt.foldIndexed(arg_0, arg_1, arg_2);

		/// <summary>
		/// Same signature shape as fold; only the target method differs.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>81|foldRight", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.foldRight(arg_0, arg_1, arg_2);

		/// <summary>
		/// Function3 form of foldRight, returning object.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>82|foldRightIndexed", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static object foldRightIndexed(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function3 arg_2) => StringsKt___StringsKt.foldRightIndexed(arg_0, arg_1, arg_2);

		/// <summary>
		/// Returns void (V); any effect comes from the Function1 the caller passes.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>83|forEach", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)V")]
		public static void forEach(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.forEach(arg_0, arg_1);

		/// <summary>
		/// Function2 form of forEach, returning void.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>84|forEachIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)V")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static void forEachIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.forEachIndexed(arg_0, arg_1);

		/// <summary>
		/// Returns a plain char (C). The OrNull forms below return a boxed Character instead, which
		/// leaves room for null.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>85|maxOrThrow", "(Ljava.lang.CharSequence;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char maxOrThrow(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.maxOrThrow(arg_0);

		/// <summary>
		/// Function1 selector with a char result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>86|maxByOrThrow", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)C")]
		public static char maxByOrThrow(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.maxByOrThrow(arg_0, arg_1);

		/// <summary>
		/// Boxed Character result from a Function1 selector.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>87|maxByOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character maxByOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.maxByOrNull(arg_0, arg_1);

		/// <summary>
		/// Boxed Character form of maxOrThrow.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>88|maxOrNull", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character maxOrNull(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.maxOrNull(arg_0);

		/// <summary>
		/// Takes a java.util.Comparator rather than a Function1, and returns a char.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>89|maxWithOrThrow", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char maxWithOrThrow(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsKt.maxWithOrThrow(arg_0, arg_1);

		/// <summary>
		/// Comparator form with a boxed, possibly null Character result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>90|maxWithOrNull", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character maxWithOrNull(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsKt.maxWithOrNull(arg_0, arg_1);

		/// <summary>
		/// Char result, paired with minOrNull below.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>91|minOrThrow", "(Ljava.lang.CharSequence;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char minOrThrow(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.minOrThrow(arg_0);

		/// <summary>
		/// Function1 selector with a char result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>92|minByOrThrow", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char minByOrThrow(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.minByOrThrow(arg_0, arg_1);

		/// <summary>
		/// Boxed Character result from a Function1 selector.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>93|minByOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		public static global::java.lang.Character minByOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.minByOrNull(arg_0, arg_1);

		/// <summary>
		/// Boxed Character form of minOrThrow.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>94|minOrNull", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		public static global::java.lang.Character minOrNull(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.minOrNull(arg_0);

		/// <summary>
		/// Comparator form with a char result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>95|minWithOrThrow", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char minWithOrThrow(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsKt.minWithOrThrow(arg_0, arg_1);

		/// <summary>
		/// Comparator form with a boxed Character result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>96|minWithOrNull", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character minWithOrNull(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsKt.minWithOrNull(arg_0, arg_1);

		/// <summary>
		/// Boolean result with no predicate; C# picks it by argument count.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>97|none", "(Ljava.lang.CharSequence;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool none(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.none(arg_0);

		/// <summary>
		/// Predicate form of none.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>98|none", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool none(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.none(arg_0, arg_1);

		/// <summary>
		/// Returns a CharSequence, with the Function1 passed through; the result comes from the
		/// target as is.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>99|onEach", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence onEach(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.onEach(arg_0, arg_1);

		/// <summary>
		/// Function2 form of onEach.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>100|onEachIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence onEachIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.onEachIndexed(arg_0, arg_1);

		/// <summary>
		/// Returns a char. The Function2 takes the place of an initial value, which is why the
		/// signature has no object seed, unlike fold.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>101|reduce", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)C")]
		public static char reduce(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.reduce(arg_0, arg_1);

		/// <summary>
		/// Function3 form of reduce with a char result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>102|reduceIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function3;)C")]
		public static char reduceIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function3 arg_1) => StringsKt___StringsKt.reduceIndexed(arg_0, arg_1);

		/// <summary>
		/// Boxed Character result, so null can be returned where a char could not.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>103|reduceIndexedOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function3;)Ljava.lang.Character;")]
		public static global::java.lang.Character reduceIndexedOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function3 arg_1) => StringsKt___StringsKt.reduceIndexedOrNull(arg_0, arg_1);

		/// <summary>
		/// Function2 form with a boxed Character result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>104|reduceOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character reduceOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.reduceOrNull(arg_0, arg_1);

		/// <summary>
		/// Char result, mirroring reduce.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>105|reduceRight", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)C")]
		public static char reduceRight(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.reduceRight(arg_0, arg_1);

		/// <summary>
		/// Function3 form with a char result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>106|reduceRightIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function3;)C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char reduceRightIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function3 arg_1) => StringsKt___StringsKt.reduceRightIndexed(arg_0, arg_1);

		/// <summary>
		/// Function3 form with a boxed Character result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>107|reduceRightIndexedOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function3;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character reduceRightIndexedOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function3 arg_1) => StringsKt___StringsKt.reduceRightIndexedOrNull(arg_0, arg_1);

		/// <summary>
		/// Function2 form with a boxed Character result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>108|reduceRightOrNull", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.lang.Character;")]
		public static global::java.lang.Character reduceRightOrNull(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.reduceRightOrNull(arg_0, arg_1);

		/// <summary>
		/// The initial value is an object, as in fold, but the result is a java.util.List.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>109|runningFold", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List runningFold(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.runningFold(arg_0, arg_1, arg_2);

		/// <summary>
		/// Function3 variant of runningFold.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>110|runningFoldIndexed", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.util.List;")]
		public static global::java.util.List runningFoldIndexed(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function3 arg_2) => StringsKt___StringsKt.runningFoldIndexed(arg_0, arg_1, arg_2);

		/// <summary>
		/// No seed argument, just a Function2; returns a List.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>111|runningReduce", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List runningReduce(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.runningReduce(arg_0, arg_1);

		/// <summary>
		/// Function3 variant of runningReduce.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>112|runningReduceIndexed", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function3;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List runningReduceIndexed(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function3 arg_1) => StringsKt___StringsKt.runningReduceIndexed(arg_0, arg_1);

		/// <summary>
		/// Same signature shape as runningFold: an object seed, a Function2, and a List result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>113|scan", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List scan(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.scan(arg_0, arg_1, arg_2);

		/// <summary>
		/// Function3 variant of scan.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>114|scanIndexed", "(Ljava.lang.CharSequence;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List scanIndexed(global::java.lang.CharSequence arg_0, object arg_1, global::kotlin.jvm.functions.Function3 arg_2) => StringsKt___StringsKt.scanIndexed(arg_0, arg_1, arg_2);

		/// <summary>
		/// Int (I) total from a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>115|sumBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)I")]
		public static int sumBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.sumBy(arg_0, arg_1);

		/// <summary>
		/// Double (D) total from a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>116|sumByDouble", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)D")]
		public static double sumByDouble(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.sumByDouble(arg_0, arg_1);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;I)Ljava.util.List;": one int after the sequence.
		/// The stub passes the int on without checking its value.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>117|chunked", "(Ljava.lang.CharSequence;I)Ljava.util.List;")]
		public static global::java.util.List chunked(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.chunked(arg_0, arg_1);

		/// <summary>
		/// Adds a Function1 after the int, keeping the order sequence, int, function.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>118|chunked", "(Ljava.lang.CharSequence;ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List chunked(global::java.lang.CharSequence arg_0, int arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.chunked(arg_0, arg_1, arg_2);

		/// <summary>
		/// Returns a kotlin.sequences.Sequence rather than a List, so the stub itself iterates
		/// nothing.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>119|chunkedSequence", "(Ljava.lang.CharSequence;I)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence chunkedSequence(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt___StringsKt.chunkedSequence(arg_0, arg_1);

		/// <summary>
		/// Sequence form of chunked with a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>120|chunkedSequence", "(Ljava.lang.CharSequence;ILkotlin.jvm.functions.Function1;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence chunkedSequence(global::java.lang.CharSequence arg_0, int arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt___StringsKt.chunkedSequence(arg_0, arg_1, arg_2);

		/// <summary>
		/// Returns a kotlin.Pair. The pair's element types are not visible in this signature.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>121|partition", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Lkotlin.Pair;")]
		public static global::kotlin.Pair partition(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.partition(arg_0, arg_1);

		/// <summary>
		/// String form of partition; it still returns a kotlin.Pair.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>122|partition", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Lkotlin.Pair;")]
		public static global::kotlin.Pair partition(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsKt.partition(arg_0, arg_1);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;IIZ)Ljava.util.List;": two ints then a bool,
		/// forwarded in that order.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>123|windowed", "(Ljava.lang.CharSequence;IIZ)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List windowed(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3) => StringsKt___StringsKt.windowed(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// C# cannot use '$' in an identifier, so the label's "windowed$default" becomes
		/// windowedDefault. The trailing int and object (ILjava.lang.Object;) go to the target
		/// untouched, and this class never reads them.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>124|windowed$default", "(Ljava.lang.CharSequence;IIZILjava.lang.Object;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List windowedDefault(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt___StringsKt.windowedDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Adds a Function1 after the two ints and the bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>125|windowed", "(Ljava.lang.CharSequence;IIZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List windowed(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, global::kotlin.jvm.functions.Function1 arg_4) => StringsKt___StringsKt.windowed(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Default form of the Function1 overload. Its trailing int and object arg_5 and arg_6 are
		/// forwarded unchanged.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>126|windowed$default", "(Ljava.lang.CharSequence;IIZLkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.util.List;")]
		public static global::java.util.List windowedDefault(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, global::kotlin.jvm.functions.Function1 arg_4, int arg_5, object arg_6) => StringsKt___StringsKt.windowedDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5, arg_6);

		/// <summary>
		/// Same three arguments as windowed, but returns a kotlin.sequences.Sequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>127|windowedSequence", "(Ljava.lang.CharSequence;IIZ)Lkotlin.sequences.Sequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.sequences.Sequence windowedSequence(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3) => StringsKt___StringsKt.windowedSequence(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form; the trailing int and object go through untouched.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>128|windowedSequence$default", "(Ljava.lang.CharSequence;IIZILjava.lang.Object;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence windowedSequenceDefault(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt___StringsKt.windowedSequenceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Sequence form with a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>129|windowedSequence", "(Ljava.lang.CharSequence;IIZLkotlin.jvm.functions.Function1;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence windowedSequence(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, global::kotlin.jvm.functions.Function1 arg_4) => StringsKt___StringsKt.windowedSequence(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Default form of the Function1 sequence overload, with arg_5 and arg_6 forwarded as is.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>130|windowedSequence$default", "(Ljava.lang.CharSequence;IIZLkotlin.jvm.functions.Function1;ILjava.lang.Object;)Lkotlin.sequences.Sequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.sequences.Sequence windowedSequenceDefault(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, bool arg_3, global::kotlin.jvm.functions.Function1 arg_4, int arg_5, object arg_6) => StringsKt___StringsKt.windowedSequenceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5, arg_6);

		/// <summary>
		/// Two CharSequences, returning a java.util.List.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>131|zip", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List zip(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt___StringsKt.zip(arg_0, arg_1);

		/// <summary>
		/// Adds a Function2 after the second sequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>132|zip", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List zip(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, global::kotlin.jvm.functions.Function2 arg_2) => StringsKt___StringsKt.zip(arg_0, arg_1, arg_2);

		/// <summary>
		/// A single sequence, returning a List.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>133|zipWithNext", "(Ljava.lang.CharSequence;)Ljava.util.List;")]
		public static global::java.util.List zipWithNext(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.zipWithNext(arg_0);

		/// <summary>
		/// Function2 form of zipWithNext.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>134|zipWithNext", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List zipWithNext(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function2 arg_1) => StringsKt___StringsKt.zipWithNext(arg_0, arg_1);

		/// <summary>
		/// Returns a java.lang.Iterable view type; no copy is made in this stub.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>135|asIterable", "(Ljava.lang.CharSequence;)Ljava.lang.Iterable;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Iterable asIterable(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.asIterable(arg_0);

		/// <summary>
		/// Returns a kotlin.sequences.Sequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>136|asSequence", "(Ljava.lang.CharSequence;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence asSequence(global::java.lang.CharSequence arg_0) => StringsKt___StringsKt.asSequence(arg_0);

		/// <summary>
		/// From here through accessstub 143, the target is StringsKt___StringsJvmKt rather than
		/// StringsKt___StringsKt. The return type is java.util.SortedSet.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>137|toSortedSet", "(Ljava.lang.CharSequence;)Ljava.util.SortedSet;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.SortedSet toSortedSet(global::java.lang.CharSequence arg_0) => StringsKt___StringsJvmKt.toSortedSet(arg_0);

		/// <summary>
		/// Boxed Character result. This is a different method from maxOrThrow and maxOrNull above,
		/// which route to another class.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>138|max", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character max(global::java.lang.CharSequence arg_0) => StringsKt___StringsJvmKt.max(arg_0);

		/// <summary>
		/// Function1 selector returning a boxed Character.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>139|maxBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Character maxBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsJvmKt.maxBy(arg_0, arg_1);

		/// <summary>
		/// Comparator form returning a boxed Character.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>140|maxWith", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)Ljava.lang.Character;")]
		public static global::java.lang.Character maxWith(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsJvmKt.maxWith(arg_0, arg_1);

		/// <summary>
		/// Boxed Character result, routed to StringsKt___StringsJvmKt.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>141|min", "(Ljava.lang.CharSequence;)Ljava.lang.Character;")]
		public static global::java.lang.Character min(global::java.lang.CharSequence arg_0) => StringsKt___StringsJvmKt.min(arg_0);

		/// <summary>
		/// Function1 selector returning a boxed Character.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>142|minBy", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		public static global::java.lang.Character minBy(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt___StringsJvmKt.minBy(arg_0, arg_1);

		/// <summary>
		/// Comparator form; it is the last stub that targets StringsKt___StringsJvmKt.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>143|minWith", "(Ljava.lang.CharSequence;Ljava.util.Comparator;)Ljava.lang.Character;")]
		public static global::java.lang.Character minWith(global::java.lang.CharSequence arg_0, global::java.util.Comparator arg_1) => StringsKt___StringsJvmKt.minWith(arg_0, arg_1);

		/// <summary>
		/// From here through accessstub 272, the target is StringsKt__StringsKt. Three trim
		/// families follow, told apart by the second parameter: Function1, char[], or none at all.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>144|trim", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence trim(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trim(arg_0, arg_1);

		/// <summary>
		/// String form of the Function1 trim.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>145|trim", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string trim(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trim(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of trimStart with a Function1.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>146|trimStart", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence trimStart(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trimStart(arg_0, arg_1);

		/// <summary>
		/// String form of trimStart with a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>147|trimStart", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		public static string trimStart(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trimStart(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of trimEnd with a Function1.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>148|trimEnd", "(Ljava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence trimEnd(global::java.lang.CharSequence arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trimEnd(arg_0, arg_1);

		/// <summary>
		/// String form of trimEnd with a Function1.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>149|trimEnd", "(Ljava.lang.String;Lkotlin.jvm.functions.Function1;)Ljava.lang.String;")]
		public static string trimEnd(string arg_0, global::kotlin.jvm.functions.Function1 arg_1) => StringsKt__StringsKt.trimEnd(arg_0, arg_1);

		/// <summary>
		/// The descriptor "[C" is a char array; C# picks this overload when the second argument is
		/// a char[].
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>150|trim", "(Ljava.lang.CharSequence;[C)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence trim(global::java.lang.CharSequence arg_0, char[] arg_1) => StringsKt__StringsKt.trim(arg_0, arg_1);

		/// <summary>
		/// String form of the char[] trim.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>151|trim", "(Ljava.lang.String;[C)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string trim(string arg_0, char[] arg_1) => StringsKt__StringsKt.trim(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of the char[] trimStart.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>152|trimStart", "(Ljava.lang.CharSequence;[C)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence trimStart(global::java.lang.CharSequence arg_0, char[] arg_1) => StringsKt__StringsKt.trimStart(arg_0, arg_1);

		/// <summary>
		/// String form of the char[] trimStart.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>153|trimStart", "(Ljava.lang.String;[C)Ljava.lang.String;")]
		public static string trimStart(string arg_0, char[] arg_1) => StringsKt__StringsKt.trimStart(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of the char[] trimEnd.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>154|trimEnd", "(Ljava.lang.CharSequence;[C)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence trimEnd(global::java.lang.CharSequence arg_0, char[] arg_1) => StringsKt__StringsKt.trimEnd(arg_0, arg_1);

		/// <summary>
		/// String form of the char[] trimEnd.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>155|trimEnd", "(Ljava.lang.String;[C)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string trimEnd(string arg_0, char[] arg_1) => StringsKt__StringsKt.trimEnd(arg_0, arg_1);

		/// <summary>
		/// One argument only. No string overload of this trim is declared here, so the result is
		/// typed CharSequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>156|trim", "(Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence trim(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.trim(arg_0);

		/// <summary>
		/// One-argument trimStart, returning a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>157|trimStart", "(Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence trimStart(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.trimStart(arg_0);

		/// <summary>
		/// One-argument trimEnd, returning a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>158|trimEnd", "(Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence trimEnd(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.trimEnd(arg_0);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;IC)Ljava.lang.CharSequence;": an int then a char
		/// follow the sequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>159|padStart", "(Ljava.lang.CharSequence;IC)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence padStart(global::java.lang.CharSequence arg_0, int arg_1, char arg_2) => StringsKt__StringsKt.padStart(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of padStart; the trailing int and object go to the target unread.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>160|padStart$default", "(Ljava.lang.CharSequence;ICILjava.lang.Object;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence padStartDefault(global::java.lang.CharSequence arg_0, int arg_1, char arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.padStartDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String form of padStart with the same int and char arguments.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>161|padStart", "(Ljava.lang.String;IC)Ljava.lang.String;")]
		public static string padStart(string arg_0, int arg_1, char arg_2) => StringsKt__StringsKt.padStart(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string padStart.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>162|padStart$default", "(Ljava.lang.String;ICILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string padStartDefault(string arg_0, int arg_1, char arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.padStartDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// CharSequence form of padEnd, taking an int then a char.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>163|padEnd", "(Ljava.lang.CharSequence;IC)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence padEnd(global::java.lang.CharSequence arg_0, int arg_1, char arg_2) => StringsKt__StringsKt.padEnd(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the CharSequence padEnd.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>164|padEnd$default", "(Ljava.lang.CharSequence;ICILjava.lang.Object;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence padEndDefault(global::java.lang.CharSequence arg_0, int arg_1, char arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.padEndDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String form of padEnd.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>165|padEnd", "(Ljava.lang.String;IC)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string padEnd(string arg_0, int arg_1, char arg_2) => StringsKt__StringsKt.padEnd(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string padEnd.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>166|padEnd$default", "(Ljava.lang.String;ICILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string padEndDefault(string arg_0, int arg_1, char arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.padEndDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Returns a kotlin.collections.CharIterator obtained from the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>167|iterator", "(Ljava.lang.CharSequence;)Lkotlin.collections.CharIterator;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.collections.CharIterator iterator(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.iterator(arg_0);

		/// <summary>
		/// Java-style getter name for a property, returning a kotlin.ranges.IntRange.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>168|getIndices", "(Ljava.lang.CharSequence;)Lkotlin.ranges.IntRange;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.ranges.IntRange getIndices(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.getIndices(arg_0);

		/// <summary>
		/// Getter form, returning an int.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>169|getLastIndex", "(Ljava.lang.CharSequence;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int getLastIndex(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.getLastIndex(arg_0);

		/// <summary>
		/// Takes an int position and returns bool; the position is not checked here.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>170|hasSurrogatePairAt", "(Ljava.lang.CharSequence;I)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool hasSurrogatePairAt(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt__StringsKt.hasSurrogatePairAt(arg_0, arg_1);

		/// <summary>
		/// String plus IntRange, returning a string.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>171|substring", "(Ljava.lang.String;Lkotlin.ranges.IntRange;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substring(string arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt__StringsKt.substring(arg_0, arg_1);

		/// <summary>
		/// CharSequence plus IntRange, returning a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>172|subSequence", "(Ljava.lang.CharSequence;Lkotlin.ranges.IntRange;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence subSequence(global::java.lang.CharSequence arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt__StringsKt.subSequence(arg_0, arg_1);

		/// <summary>
		/// Takes a CharSequence but returns a java String (Ljava.lang.String;), unlike subSequence
		/// above.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>173|substring", "(Ljava.lang.CharSequence;Lkotlin.ranges.IntRange;)Ljava.lang.String;")]
		public static string substring(global::java.lang.CharSequence arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt__StringsKt.substring(arg_0, arg_1);

		/// <summary>
		/// Descriptor "(Ljava.lang.String;CLjava.lang.String;)": a char delimiter, then a string,
		/// both forwarded as given.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>174|substringBefore", "(Ljava.lang.String;CLjava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringBefore(string arg_0, char arg_1, string arg_2) => StringsKt__StringsKt.substringBefore(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form; the extra int and object pass through unchanged.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>175|substringBefore$default", "(Ljava.lang.String;CLjava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string substringBeforeDefault(string arg_0, char arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringBeforeDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Overload with a string delimiter. C# picks it over the char form when the second
		/// argument is a string.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>176|substringBefore", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringBefore(string arg_0, string arg_1, string arg_2) => StringsKt__StringsKt.substringBefore(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string-delimiter substringBefore.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>177|substringBefore$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringBeforeDefault(string arg_0, string arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringBeforeDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Char-delimiter form, returning a string.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>178|substringAfter", "(Ljava.lang.String;CLjava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringAfter(string arg_0, char arg_1, string arg_2) => StringsKt__StringsKt.substringAfter(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the char-delimiter substringAfter.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>179|substringAfter$default", "(Ljava.lang.String;CLjava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string substringAfterDefault(string arg_0, char arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringAfterDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String-delimiter form of substringAfter.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>180|substringAfter", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string substringAfter(string arg_0, string arg_1, string arg_2) => StringsKt__StringsKt.substringAfter(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string-delimiter substringAfter.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>181|substringAfter$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringAfterDefault(string arg_0, string arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringAfterDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Char-delimiter form of substringBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>182|substringBeforeLast", "(Ljava.lang.String;CLjava.lang.String;)Ljava.lang.String;")]
		public static string substringBeforeLast(string arg_0, char arg_1, string arg_2) => StringsKt__StringsKt.substringBeforeLast(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the char-delimiter substringBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>183|substringBeforeLast$default", "(Ljava.lang.String;CLjava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string substringBeforeLastDefault(string arg_0, char arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringBeforeLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String-delimiter form of substringBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>184|substringBeforeLast", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringBeforeLast(string arg_0, string arg_1, string arg_2) => StringsKt__StringsKt.substringBeforeLast(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string-delimiter substringBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>185|substringBeforeLast$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string substringBeforeLastDefault(string arg_0, string arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringBeforeLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Char-delimiter form of substringAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>186|substringAfterLast", "(Ljava.lang.String;CLjava.lang.String;)Ljava.lang.String;")]
		public static string substringAfterLast(string arg_0, char arg_1, string arg_2) => StringsKt__StringsKt.substringAfterLast(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the char-delimiter substringAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>187|substringAfterLast$default", "(Ljava.lang.String;CLjava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string substringAfterLastDefault(string arg_0, char arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringAfterLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String-delimiter form of substringAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>188|substringAfterLast", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string substringAfterLast(string arg_0, string arg_1, string arg_2) => StringsKt__StringsKt.substringAfterLast(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string-delimiter substringAfterLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>189|substringAfterLast$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string substringAfterLastDefault(string arg_0, string arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.substringAfterLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;IILjava.lang.CharSequence;)": two ints, then the
		/// replacement. This stub does not check that the ints are in range or in order.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>190|replaceRange", "(Ljava.lang.CharSequence;IILjava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence replaceRange(global::java.lang.CharSequence arg_0, int arg_1, int arg_2, global::java.lang.CharSequence arg_3) => StringsKt__StringsKt.replaceRange(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Same operation expressed with an IntRange; C# picks it when the second argument is an
		/// IntRange.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>191|replaceRange", "(Ljava.lang.CharSequence;Lkotlin.ranges.IntRange;Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence replaceRange(global::java.lang.CharSequence arg_0, global::kotlin.ranges.IntRange arg_1, global::java.lang.CharSequence arg_2) => StringsKt__StringsKt.replaceRange(arg_0, arg_1, arg_2);

		/// <summary>
		/// Two int bounds; nothing is checked here.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>192|removeRange", "(Ljava.lang.CharSequence;II)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence removeRange(global::java.lang.CharSequence arg_0, int arg_1, int arg_2) => StringsKt__StringsKt.removeRange(arg_0, arg_1, arg_2);

		/// <summary>
		/// IntRange form of removeRange.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>193|removeRange", "(Ljava.lang.CharSequence;Lkotlin.ranges.IntRange;)Ljava.lang.CharSequence;")]
		public static global::java.lang.CharSequence removeRange(global::java.lang.CharSequence arg_0, global::kotlin.ranges.IntRange arg_1) => StringsKt__StringsKt.removeRange(arg_0, arg_1);

		/// <summary>
		/// CharSequence receiver with a CharSequence prefix, returning a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>194|removePrefix", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence removePrefix(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removePrefix(arg_0, arg_1);

		/// <summary>
		/// String receiver, so the result stays a string; the prefix is still a CharSequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>195|removePrefix", "(Ljava.lang.String;Ljava.lang.CharSequence;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string removePrefix(string arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removePrefix(arg_0, arg_1);

		/// <summary>
		/// CharSequence form of removeSuffix.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>196|removeSuffix", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence removeSuffix(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removeSuffix(arg_0, arg_1);

		/// <summary>
		/// String form of removeSuffix.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>197|removeSuffix", "(Ljava.lang.String;Ljava.lang.CharSequence;)Ljava.lang.String;")]
		public static string removeSuffix(string arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removeSuffix(arg_0, arg_1);

		/// <summary>
		/// Two surrounding CharSequences, forwarded in the same order. Their positions matter,
		/// because swapping them swaps the two roles in the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>198|removeSurrounding", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence removeSurrounding(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, global::java.lang.CharSequence arg_2) => StringsKt__StringsKt.removeSurrounding(arg_0, arg_1, arg_2);

		/// <summary>
		/// String receiver with two CharSequences, returning a string.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>199|removeSurrounding", "(Ljava.lang.String;Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.lang.String;")]
		public static string removeSurrounding(string arg_0, global::java.lang.CharSequence arg_1, global::java.lang.CharSequence arg_2) => StringsKt__StringsKt.removeSurrounding(arg_0, arg_1, arg_2);

		/// <summary>
		/// Single-delimiter overload, chosen by argument count.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>200|removeSurrounding", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Ljava.lang.CharSequence;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.CharSequence removeSurrounding(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removeSurrounding(arg_0, arg_1);

		/// <summary>
		/// String form of the single-delimiter removeSurrounding.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>201|removeSurrounding", "(Ljava.lang.String;Ljava.lang.CharSequence;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string removeSurrounding(string arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.removeSurrounding(arg_0, arg_1);

		/// <summary>
		/// Descriptor "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;)": a char
		/// delimiter, then two strings.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>202|replaceBefore", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceBefore(string arg_0, char arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceBefore(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form; arg_4 and arg_5 reach the target unread.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>203|replaceBefore$default", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceBeforeDefault(string arg_0, char arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceBeforeDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String-delimiter form, with three strings after the receiver.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>204|replaceBefore", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceBefore(string arg_0, string arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceBefore(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string-delimiter replaceBefore.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>205|replaceBefore$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceBeforeDefault(string arg_0, string arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceBeforeDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char-delimiter form of replaceAfter.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>206|replaceAfter", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceAfter(string arg_0, char arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceAfter(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char-delimiter replaceAfter.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>207|replaceAfter$default", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceAfterDefault(string arg_0, char arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceAfterDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String-delimiter form of replaceAfter.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>208|replaceAfter", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceAfter(string arg_0, string arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceAfter(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string-delimiter replaceAfter.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>209|replaceAfter$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceAfterDefault(string arg_0, string arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceAfterDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Here the string-delimiter overload is declared before the char one. C# resolves
		/// overloads by argument types, not declaration order, so the order has no effect on calls.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>210|replaceAfterLast", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceAfterLast(string arg_0, string arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceAfterLast(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string-delimiter replaceAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>211|replaceAfterLast$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceAfterLastDefault(string arg_0, string arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceAfterLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char-delimiter form of replaceAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>212|replaceAfterLast", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceAfterLast(string arg_0, char arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceAfterLast(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char-delimiter replaceAfterLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>213|replaceAfterLast$default", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceAfterLastDefault(string arg_0, char arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceAfterLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char-delimiter form of replaceBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>214|replaceBeforeLast", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceBeforeLast(string arg_0, char arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceBeforeLast(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char-delimiter replaceBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>215|replaceBeforeLast$default", "(Ljava.lang.String;CLjava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceBeforeLastDefault(string arg_0, char arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceBeforeLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String-delimiter form of replaceBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>216|replaceBeforeLast", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceBeforeLast(string arg_0, string arg_1, string arg_2, string arg_3) => StringsKt__StringsKt.replaceBeforeLast(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string-delimiter replaceBeforeLast.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>217|replaceBeforeLast$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceBeforeLastDefault(string arg_0, string arg_1, string arg_2, string arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.replaceBeforeLastDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;ILjava.lang.CharSequence;IIZ)Z" reads as sequence,
		/// int, sequence, int, int, bool, returning bool. The three ints keep their exact
		/// positions.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>218|regionMatchesImpl", "(Ljava.lang.CharSequence;ILjava.lang.CharSequence;IIZ)Z")]
		public static bool regionMatchesImpl(global::java.lang.CharSequence arg_0, int arg_1, global::java.lang.CharSequence arg_2, int arg_3, int arg_4, bool arg_5) => StringsKt__StringsKt.regionMatchesImpl(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char plus bool form of startsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>219|startsWith", "(Ljava.lang.CharSequence;CZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWith(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2) => StringsKt__StringsKt.startsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form; the trailing int and object pass through unread.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>220|startsWith$default", "(Ljava.lang.CharSequence;CZILjava.lang.Object;)Z")]
		public static bool startsWithDefault(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.startsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Char plus bool form of endsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>221|endsWith", "(Ljava.lang.CharSequence;CZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool endsWith(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2) => StringsKt__StringsKt.endsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the char endsWith.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>222|endsWith$default", "(Ljava.lang.CharSequence;CZILjava.lang.Object;)Z")]
		public static bool endsWithDefault(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.endsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// CharSequence prefix with a bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>223|startsWith", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWith(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsKt.startsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the CharSequence startsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>224|startsWith$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;ZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWithDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.startsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Adds an int between the prefix and the bool:
		/// "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;IZ)Z".
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>225|startsWith", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;IZ)Z")]
		public static bool startsWith(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.startsWith(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the four-argument startsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>226|startsWith$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;IZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWithDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.startsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// CharSequence suffix with a bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>227|endsWith", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Z")]
		public static bool endsWith(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsKt.endsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the CharSequence endsWith.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>228|endsWith$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;ZILjava.lang.Object;)Z")]
		public static bool endsWithDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.endsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Returns a java String (Ljava.lang.String;), even though both inputs are CharSequences.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>229|commonPrefixWith", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string commonPrefixWith(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsKt.commonPrefixWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of commonPrefixWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>230|commonPrefixWith$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;ZILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string commonPrefixWithDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.commonPrefixWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Returns a String; it mirrors commonPrefixWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>231|commonSuffixWith", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string commonSuffixWith(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsKt.commonSuffixWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of commonSuffixWith.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>232|commonSuffixWith$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;ZILjava.lang.Object;)Ljava.lang.String;")]
		public static string commonSuffixWithDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.commonSuffixWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;[CIZ)I": a char array, an int and a bool, returning
		/// an int.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>233|indexOfAny", "(Ljava.lang.CharSequence;[CIZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOfAny(global::java.lang.CharSequence arg_0, char[] arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.indexOfAny(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char[] indexOfAny.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>234|indexOfAny$default", "(Ljava.lang.CharSequence;[CIZILjava.lang.Object;)I")]
		public static int indexOfAnyDefault(global::java.lang.CharSequence arg_0, char[] arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.indexOfAnyDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char[] form of lastIndexOfAny, with the same argument layout as indexOfAny.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>235|lastIndexOfAny", "(Ljava.lang.CharSequence;[CIZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int lastIndexOfAny(global::java.lang.CharSequence arg_0, char[] arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.lastIndexOfAny(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char[] lastIndexOfAny.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>236|lastIndexOfAny$default", "(Ljava.lang.CharSequence;[CIZILjava.lang.Object;)I")]
		public static int lastIndexOfAnyDefault(global::java.lang.CharSequence arg_0, char[] arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.lastIndexOfAnyDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Takes a java.util.Collection plus an int and a bool, and returns a kotlin.Pair.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>237|findAnyOf", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZ)Lkotlin.Pair;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.Pair findAnyOf(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.findAnyOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of findAnyOf.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>238|findAnyOf$default", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZILjava.lang.Object;)Lkotlin.Pair;")]
		public static global::kotlin.Pair findAnyOfDefault(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.findAnyOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Same argument layout as findAnyOf, routed to the last-occurrence method.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>239|findLastAnyOf", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZ)Lkotlin.Pair;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::kotlin.Pair findLastAnyOf(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.findLastAnyOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of findLastAnyOf.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>240|findLastAnyOf$default", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZILjava.lang.Object;)Lkotlin.Pair;")]
		public static global::kotlin.Pair findLastAnyOfDefault(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.findLastAnyOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Overload with a java.util.Collection in place of a char[]; C# picks it by the second
		/// argument's type.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>241|indexOfAny", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOfAny(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.indexOfAny(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the Collection indexOfAny.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>242|indexOfAny$default", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZILjava.lang.Object;)I")]
		public static int indexOfAnyDefault(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.indexOfAnyDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Collection form of lastIndexOfAny.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>243|lastIndexOfAny", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZ)I")]
		public static int lastIndexOfAny(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.lastIndexOfAny(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the Collection lastIndexOfAny.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>244|lastIndexOfAny$default", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZILjava.lang.Object;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int lastIndexOfAnyDefault(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.lastIndexOfAnyDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Descriptor "(Ljava.lang.CharSequence;CIZ)I": a char, then an int and a bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>245|indexOf", "(Ljava.lang.CharSequence;CIZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOf(global::java.lang.CharSequence arg_0, char arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.indexOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char indexOf.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>246|indexOf$default", "(Ljava.lang.CharSequence;CIZILjava.lang.Object;)I")]
		public static int indexOfDefault(global::java.lang.CharSequence arg_0, char arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.indexOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String-needle overload; the C# string maps to Ljava.lang.String; in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>247|indexOf", "(Ljava.lang.CharSequence;Ljava.lang.String;IZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOf(global::java.lang.CharSequence arg_0, string arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.indexOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string indexOf.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>248|indexOf$default", "(Ljava.lang.CharSequence;Ljava.lang.String;IZILjava.lang.Object;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int indexOfDefault(global::java.lang.CharSequence arg_0, string arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.indexOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char form of lastIndexOf.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>249|lastIndexOf", "(Ljava.lang.CharSequence;CIZ)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int lastIndexOf(global::java.lang.CharSequence arg_0, char arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.lastIndexOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char lastIndexOf.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>250|lastIndexOf$default", "(Ljava.lang.CharSequence;CIZILjava.lang.Object;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int lastIndexOfDefault(global::java.lang.CharSequence arg_0, char arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.lastIndexOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String form of lastIndexOf.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>251|lastIndexOf", "(Ljava.lang.CharSequence;Ljava.lang.String;IZ)I")]
		public static int lastIndexOf(global::java.lang.CharSequence arg_0, string arg_1, int arg_2, bool arg_3) => StringsKt__StringsKt.lastIndexOf(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string lastIndexOf.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>252|lastIndexOf$default", "(Ljava.lang.CharSequence;Ljava.lang.String;IZILjava.lang.Object;)I")]
		public static int lastIndexOfDefault(global::java.lang.CharSequence arg_0, string arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.lastIndexOfDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// CharSequence needle with a bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>253|contains", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Z")]
		public static bool contains(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsKt.contains(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the CharSequence contains.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>254|contains$default", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;ZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool containsDefault(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.containsDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Char needle with a bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>255|contains", "(Ljava.lang.CharSequence;CZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool contains(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2) => StringsKt__StringsKt.contains(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the char contains.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>256|contains$default", "(Ljava.lang.CharSequence;CZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool containsDefault(global::java.lang.CharSequence arg_0, char arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsKt.containsDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Descriptor "(I)V": takes one int and returns nothing, so any effect is a side effect of
		/// the target, such as throwing.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>257|requireNonNegativeLimit", "(I)V")]
		public static void requireNonNegativeLimit(int arg_0) => StringsKt__StringsKt.requireNonNegativeLimit(arg_0);

		/// <summary>
		/// Descriptor "[Ljava.lang.String;" is a string array, which maps to string[] here; a bool
		/// and an int follow.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>258|splitToSequence", "(Ljava.lang.CharSequence;[Ljava.lang.String;ZI)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence splitToSequence(global::java.lang.CharSequence arg_0, string[] arg_1, bool arg_2, int arg_3) => StringsKt__StringsKt.splitToSequence(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string[] splitToSequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>259|splitToSequence$default", "(Ljava.lang.CharSequence;[Ljava.lang.String;ZIILjava.lang.Object;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence splitToSequenceDefault(global::java.lang.CharSequence arg_0, string[] arg_1, bool arg_2, int arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.splitToSequenceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// List-returning counterpart of the string[] splitToSequence.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>260|split", "(Ljava.lang.CharSequence;[Ljava.lang.String;ZI)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List split(global::java.lang.CharSequence arg_0, string[] arg_1, bool arg_2, int arg_3) => StringsKt__StringsKt.split(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string[] split.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>261|split$default", "(Ljava.lang.CharSequence;[Ljava.lang.String;ZIILjava.lang.Object;)Ljava.util.List;")]
		public static global::java.util.List splitDefault(global::java.lang.CharSequence arg_0, string[] arg_1, bool arg_2, int arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.splitDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char-array delimiters ("[C") in place of string[]; C# picks this overload by the second
		/// argument's type.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>262|splitToSequence", "(Ljava.lang.CharSequence;[CZI)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence splitToSequence(global::java.lang.CharSequence arg_0, char[] arg_1, bool arg_2, int arg_3) => StringsKt__StringsKt.splitToSequence(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char[] splitToSequence.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>263|splitToSequence$default", "(Ljava.lang.CharSequence;[CZIILjava.lang.Object;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence splitToSequenceDefault(global::java.lang.CharSequence arg_0, char[] arg_1, bool arg_2, int arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.splitToSequenceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// List-returning char[] split.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>264|split", "(Ljava.lang.CharSequence;[CZI)Ljava.util.List;")]
		public static global::java.util.List split(global::java.lang.CharSequence arg_0, char[] arg_1, bool arg_2, int arg_3) => StringsKt__StringsKt.split(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char[] split.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>265|split$default", "(Ljava.lang.CharSequence;[CZIILjava.lang.Object;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List splitDefault(global::java.lang.CharSequence arg_0, char[] arg_1, bool arg_2, int arg_3, int arg_4, object arg_5) => StringsKt__StringsKt.splitDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Returns a kotlin.sequences.Sequence, so no splitting happens in this stub.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>266|lineSequence", "(Ljava.lang.CharSequence;)Lkotlin.sequences.Sequence;")]
		public static global::kotlin.sequences.Sequence lineSequence(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.lineSequence(arg_0);

		/// <summary>
		/// Returns a java.util.List from the target.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>267|lines", "(Ljava.lang.CharSequence;)Ljava.util.List;")]
		public static global::java.util.List lines(global::java.lang.CharSequence arg_0) => StringsKt__StringsKt.lines(arg_0);

		/// <summary>
		/// Two CharSequences, returning bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>268|contentEqualsIgnoreCaseImpl", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool contentEqualsIgnoreCaseImpl(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.contentEqualsIgnoreCaseImpl(arg_0, arg_1);

		/// <summary>
		/// Two CharSequences, returning bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>269|contentEqualsImpl", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Z")]
		public static bool contentEqualsImpl(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsKt.contentEqualsImpl(arg_0, arg_1);

		/// <summary>
		/// Returns a plain bool (Z). There is no null path in the signature, unlike the next stub.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>270|toBooleanStrict", "(Ljava.lang.String;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool toBooleanStrict(string arg_0) => StringsKt__StringsKt.toBooleanStrict(arg_0);

		/// <summary>
		/// Returns a boxed java.lang.Boolean, which can be null.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>271|toBooleanStrictOrNull", "(Ljava.lang.String;)Ljava.lang.Boolean;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Boolean toBooleanStrictOrNull(string arg_0) => StringsKt__StringsKt.toBooleanStrictOrNull(arg_0);

		/// <summary>
		/// The label "access$findAnyOf" becomes accessFindAnyOf, because '$' is not allowed in a C#
		/// identifier. It takes two bools ("IZZ") where findAnyOf takes one. This is the last stub
		/// targeting StringsKt__StringsKt.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>272|access$findAnyOf", "(Ljava.lang.CharSequence;Ljava.util.Collection;IZZ)Lkotlin.Pair;")]
		public static global::kotlin.Pair accessFindAnyOf(global::java.lang.CharSequence arg_0, global::java.util.Collection arg_1, int arg_2, bool arg_3, bool arg_4) => StringsKt__StringsKt.accessFindAnyOf(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// From here through accessstub 316, the target is StringsKt__StringsJVMKt. This static
		/// equals has three parameters and a lowercase name, so C#'s case-sensitive lookup keeps it
		/// apart from object.Equals.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>273|equals", "(Ljava.lang.String;Ljava.lang.String;Z)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool equals(string arg_0, string arg_1, bool arg_2) => StringsKt__StringsJVMKt.equals(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form; the trailing int and object are forwarded untouched.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>274|equals$default", "(Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)Z")]
		public static bool equalsDefault(string arg_0, string arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.equalsDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Descriptor "(Ljava.lang.String;CCZ)": two chars, then a bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>275|replace", "(Ljava.lang.String;CCZ)Ljava.lang.String;")]
		public static string replace(string arg_0, char arg_1, char arg_2, bool arg_3) => StringsKt__StringsJVMKt.replace(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char replace.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>276|replace$default", "(Ljava.lang.String;CCZILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceDefault(string arg_0, char arg_1, char arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.replaceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String-to-string form of replace, with a trailing bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>277|replace", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Z)Ljava.lang.String;")]
		public static string replace(string arg_0, string arg_1, string arg_2, bool arg_3) => StringsKt__StringsJVMKt.replace(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string replace.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>278|replace$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceDefault(string arg_0, string arg_1, string arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.replaceDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Char form of replaceFirst.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>279|replaceFirst", "(Ljava.lang.String;CCZ)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceFirst(string arg_0, char arg_1, char arg_2, bool arg_3) => StringsKt__StringsJVMKt.replaceFirst(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the char replaceFirst.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>280|replaceFirst$default", "(Ljava.lang.String;CCZILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceFirstDefault(string arg_0, char arg_1, char arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.replaceFirstDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String form of replaceFirst.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>281|replaceFirst", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Z)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceFirst(string arg_0, string arg_1, string arg_2, bool arg_3) => StringsKt__StringsJVMKt.replaceFirst(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the string replaceFirst.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>282|replaceFirst$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)Ljava.lang.String;")]
		public static string replaceFirstDefault(string arg_0, string arg_1, string arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.replaceFirstDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Takes a char[] ("[C") and returns a string.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>283|concatToString", "([C)Ljava.lang.String;")]
		public static string concatToString(char[] arg_0) => StringsKt__StringsJVMKt.concatToString(arg_0);

		/// <summary>
		/// Adds two ints after the array; they go to the target unchecked.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>284|concatToString", "([CII)Ljava.lang.String;")]
		public static string concatToString(char[] arg_0, int arg_1, int arg_2) => StringsKt__StringsJVMKt.concatToString(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of concatToString.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>285|concatToString$default", "([CIIILjava.lang.Object;)Ljava.lang.String;")]
		public static string concatToStringDefault(char[] arg_0, int arg_1, int arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.concatToStringDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// String plus two ints, returning a char[].
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>286|toCharArray", "(Ljava.lang.String;II)[C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char[] toCharArray(string arg_0, int arg_1, int arg_2) => StringsKt__StringsJVMKt.toCharArray(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of toCharArray.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>287|toCharArray$default", "(Ljava.lang.String;IIILjava.lang.Object;)[C")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static char[] toCharArrayDefault(string arg_0, int arg_1, int arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.toCharArrayDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Takes a byte[] ("[B") and returns a string.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>288|decodeToString", "([B)Ljava.lang.String;")]
		public static string decodeToString(byte[] arg_0) => StringsKt__StringsJVMKt.decodeToString(arg_0);

		/// <summary>
		/// Adds two ints and a bool: "([BIIZ)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>289|decodeToString", "([BIIZ)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string decodeToString(byte[] arg_0, int arg_1, int arg_2, bool arg_3) => StringsKt__StringsJVMKt.decodeToString(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of decodeToString.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>290|decodeToString$default", "([BIIZILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string decodeToStringDefault(byte[] arg_0, int arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.decodeToStringDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Returns a byte[] ("[B").
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>291|encodeToByteArray", "(Ljava.lang.String;)[B")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static byte[] encodeToByteArray(string arg_0) => StringsKt__StringsJVMKt.encodeToByteArray(arg_0);

		/// <summary>
		/// Adds two ints and a bool, mirroring decodeToString.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>292|encodeToByteArray", "(Ljava.lang.String;IIZ)[B")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static byte[] encodeToByteArray(string arg_0, int arg_1, int arg_2, bool arg_3) => StringsKt__StringsJVMKt.encodeToByteArray(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of encodeToByteArray.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>293|encodeToByteArray$default", "(Ljava.lang.String;IIZILjava.lang.Object;)[B")]
		public static byte[] encodeToByteArrayDefault(string arg_0, int arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.encodeToByteArrayDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Third split family, told apart by a java.util.regex.Pattern second argument; the int
		/// follows.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>294|split", "(Ljava.lang.CharSequence;Ljava.util.regex.Pattern;I)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.util.List split(global::java.lang.CharSequence arg_0, global::java.util.regex.Pattern arg_1, int arg_2) => StringsKt__StringsJVMKt.split(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the Pattern split.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>295|split$default", "(Ljava.lang.CharSequence;Ljava.util.regex.Pattern;IILjava.lang.Object;)Ljava.util.List;")]
		public static global::java.util.List splitDefault(global::java.lang.CharSequence arg_0, global::java.util.regex.Pattern arg_1, int arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.splitDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Parallels the CharSequence startsWith above, but routes to a different class. A call
		/// with arguments statically typed string binds here, because an exact match wins, so the
		/// declared argument types decide which implementation runs.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>296|startsWith", "(Ljava.lang.String;Ljava.lang.String;Z)Z")]
		public static bool startsWith(string arg_0, string arg_1, bool arg_2) => StringsKt__StringsJVMKt.startsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string startsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>297|startsWith$default", "(Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWithDefault(string arg_0, string arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.startsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Adds an int before the bool, like the CharSequence four-argument form.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>298|startsWith", "(Ljava.lang.String;Ljava.lang.String;IZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWith(string arg_0, string arg_1, int arg_2, bool arg_3) => StringsKt__StringsJVMKt.startsWith(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Default form of the four-argument string startsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>299|startsWith$default", "(Ljava.lang.String;Ljava.lang.String;IZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool startsWithDefault(string arg_0, string arg_1, int arg_2, bool arg_3, int arg_4, object arg_5) => StringsKt__StringsJVMKt.startsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// String form of endsWith, routed to StringsKt__StringsJVMKt.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>300|endsWith", "(Ljava.lang.String;Ljava.lang.String;Z)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool endsWith(string arg_0, string arg_1, bool arg_2) => StringsKt__StringsJVMKt.endsWith(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of the string endsWith.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>301|endsWith$default", "(Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool endsWithDefault(string arg_0, string arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.endsWithDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Returns an int; the bool is passed through.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>302|compareTo", "(Ljava.lang.String;Ljava.lang.String;Z)I")]
		public static int compareTo(string arg_0, string arg_1, bool arg_2) => StringsKt__StringsJVMKt.compareTo(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of compareTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>303|compareTo$default", "(Ljava.lang.String;Ljava.lang.String;ZILjava.lang.Object;)I")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static int compareToDefault(string arg_0, string arg_1, bool arg_2, int arg_3, object arg_4) => StringsKt__StringsJVMKt.compareToDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// Two-argument form of contentEquals.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>304|contentEquals", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;)Z")]
		public static bool contentEquals(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1) => StringsKt__StringsJVMKt.contentEquals(arg_0, arg_1);

		/// <summary>
		/// Adds a bool.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>305|contentEquals", "(Ljava.lang.CharSequence;Ljava.lang.CharSequence;Z)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool contentEquals(global::java.lang.CharSequence arg_0, global::java.lang.CharSequence arg_1, bool arg_2) => StringsKt__StringsJVMKt.contentEquals(arg_0, arg_1, arg_2);

		/// <summary>
		/// A single CharSequence, returning bool.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>306|isBlank", "(Ljava.lang.CharSequence;)Z")]
		public static bool isBlank(global::java.lang.CharSequence arg_0) => StringsKt__StringsJVMKt.isBlank(arg_0);

		/// <summary>
		/// The CharSequence form takes sequence, int, sequence, int, int, bool, the same layout as
		/// regionMatchesImpl.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>307|regionMatches", "(Ljava.lang.CharSequence;ILjava.lang.CharSequence;IIZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool regionMatches(global::java.lang.CharSequence arg_0, int arg_1, global::java.lang.CharSequence arg_2, int arg_3, int arg_4, bool arg_5) => StringsKt__StringsJVMKt.regionMatches(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Default form; arg_6 and arg_7 are forwarded as given.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>308|regionMatches$default", "(Ljava.lang.CharSequence;ILjava.lang.CharSequence;IIZILjava.lang.Object;)Z")]
		public static bool regionMatchesDefault(global::java.lang.CharSequence arg_0, int arg_1, global::java.lang.CharSequence arg_2, int arg_3, int arg_4, bool arg_5, int arg_6, object arg_7) => StringsKt__StringsJVMKt.regionMatchesDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5, arg_6, arg_7);

		/// <summary>
		/// String form of regionMatches; C# picks it when both texts are typed string.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>309|regionMatches", "(Ljava.lang.String;ILjava.lang.String;IIZ)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool regionMatches(string arg_0, int arg_1, string arg_2, int arg_3, int arg_4, bool arg_5) => StringsKt__StringsJVMKt.regionMatches(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5);

		/// <summary>
		/// Default form of the string regionMatches.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>310|regionMatches$default", "(Ljava.lang.String;ILjava.lang.String;IIZILjava.lang.Object;)Z")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static bool regionMatchesDefault(string arg_0, int arg_1, string arg_2, int arg_3, int arg_4, bool arg_5, int arg_6, object arg_7) => StringsKt__StringsJVMKt.regionMatchesDefault(arg_0, arg_1, arg_2, arg_3, arg_4, arg_5, arg_6, arg_7);

		/// <summary>
		/// One-argument form of capitalize.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>311|capitalize", "(Ljava.lang.String;)Ljava.lang.String;")]
		public static string capitalize(string arg_0) => StringsKt__StringsJVMKt.capitalize(arg_0);

		/// <summary>
		/// Takes a java.util.Locale argument.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>312|capitalize", "(Ljava.lang.String;Ljava.util.Locale;)Ljava.lang.String;")]
		public static string capitalize(string arg_0, global::java.util.Locale arg_1) => StringsKt__StringsJVMKt.capitalize(arg_0, arg_1);

		/// <summary>
		/// One-argument form of decapitalize.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>313|decapitalize", "(Ljava.lang.String;)Ljava.lang.String;")]
		public static string decapitalize(string arg_0) => StringsKt__StringsJVMKt.decapitalize(arg_0);

		/// <summary>
		/// Takes a java.util.Locale argument.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>314|decapitalize", "(Ljava.lang.String;Ljava.util.Locale;)Ljava.lang.String;")]
		public static string decapitalize(string arg_0, global::java.util.Locale arg_1) => StringsKt__StringsJVMKt.decapitalize(arg_0, arg_1);

		/// <summary>
		/// CharSequence plus an int count, returning a java String.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>315|repeat", "(Ljava.lang.CharSequence;I)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string repeat(global::java.lang.CharSequence arg_0, int arg_1) => StringsKt__StringsJVMKt.repeat(arg_0, arg_1);

		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>316|getCASE_INSENSITIVE_ORDER", "(Lkotlin.jvm.internal.StringCompanionObject;)Ljava.util.Comparator;")]
		public static global::java.util.Comparator getCASE_INSENSITIVE_ORDER(global::kotlin.jvm.@internal.StringCompanionObject arg_0) => StringsKt__StringsJVMKt.getCASE_INSENSITIVE_ORDER(arg_0);

		/// <summary>
		/// From here through accessstub 325, the target is StringsKt__StringNumberConversionsKt.
		/// The result is a boxed java.lang.Byte, so null can be returned.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>317|toByteOrNull", "(Ljava.lang.String;)Ljava.lang.Byte;")]
		public static global::java.lang.Byte toByteOrNull(string arg_0) => StringsKt__StringNumberConversionsKt.toByteOrNull(arg_0);

		/// <summary>
		/// Adds an int argument; the boxed Byte result can still be null.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>318|toByteOrNull", "(Ljava.lang.String;I)Ljava.lang.Byte;")]
		public static global::java.lang.Byte toByteOrNull(string arg_0, int arg_1) => StringsKt__StringNumberConversionsKt.toByteOrNull(arg_0, arg_1);

		/// <summary>
		/// Boxed java.lang.Short result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>319|toShortOrNull", "(Ljava.lang.String;)Ljava.lang.Short;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Short toShortOrNull(string arg_0) => StringsKt__StringNumberConversionsKt.toShortOrNull(arg_0);

		/// <summary>
		/// Int-argument form with a boxed Short result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>320|toShortOrNull", "(Ljava.lang.String;I)Ljava.lang.Short;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Short toShortOrNull(string arg_0, int arg_1) => StringsKt__StringNumberConversionsKt.toShortOrNull(arg_0, arg_1);

		/// <summary>
		/// Boxed java.lang.Integer result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>321|toIntOrNull", "(Ljava.lang.String;)Ljava.lang.Integer;")]
		public static global::java.lang.Integer toIntOrNull(string arg_0) => StringsKt__StringNumberConversionsKt.toIntOrNull(arg_0);

		/// <summary>
		/// Int-argument form with a boxed Integer result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>322|toIntOrNull", "(Ljava.lang.String;I)Ljava.lang.Integer;")]
		public static global::java.lang.Integer toIntOrNull(string arg_0, int arg_1) => StringsKt__StringNumberConversionsKt.toIntOrNull(arg_0, arg_1);

		/// <summary>
		/// Boxed java.lang.Long result.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>323|toLongOrNull", "(Ljava.lang.String;)Ljava.lang.Long;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Long toLongOrNull(string arg_0) => StringsKt__StringNumberConversionsKt.toLongOrNull(arg_0);

		/// <summary>
		/// Int-argument form with a boxed Long result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>324|toLongOrNull", "(Ljava.lang.String;I)Ljava.lang.Long;")]
		public static global::java.lang.Long toLongOrNull(string arg_0, int arg_1) => StringsKt__StringNumberConversionsKt.toLongOrNull(arg_0, arg_1);

		/// <summary>
		/// Declared to return java.lang.Void ("Ljava.lang.Void;"). A value of that type can only be
		/// null, so the declared return gives callers nothing to use.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>325|numberFormatError", "(Ljava.lang.String;)Ljava.lang.Void;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Void numberFormatError(string arg_0) => StringsKt__StringNumberConversionsKt.numberFormatError(arg_0);

		/// <summary>
		/// From here through accessstub 331, the target is StringsKt__StringNumberConversionsJVMKt.
		/// The result is a boxed java.lang.Float.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>326|toFloatOrNull", "(Ljava.lang.String;)Ljava.lang.Float;")]
		public static global::java.lang.Float toFloatOrNull(string arg_0) => StringsKt__StringNumberConversionsJVMKt.toFloatOrNull(arg_0);

		/// <summary>
		/// Boxed java.lang.Double result.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>327|toDoubleOrNull", "(Ljava.lang.String;)Ljava.lang.Double;")]
		public static global::java.lang.Double toDoubleOrNull(string arg_0) => StringsKt__StringNumberConversionsJVMKt.toDoubleOrNull(arg_0);

		/// <summary>
		/// Returns a java.math.BigInteger reference, which can be null.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>328|toBigIntegerOrNull", "(Ljava.lang.String;)Ljava.math.BigInteger;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.math.BigInteger toBigIntegerOrNull(string arg_0) => StringsKt__StringNumberConversionsJVMKt.toBigIntegerOrNull(arg_0);

		/// <summary>
		/// Adds an int argument.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>329|toBigIntegerOrNull", "(Ljava.lang.String;I)Ljava.math.BigInteger;")]
		public static global::java.math.BigInteger toBigIntegerOrNull(string arg_0, int arg_1) => StringsKt__StringNumberConversionsJVMKt.toBigIntegerOrNull(arg_0, arg_1);

		/// <summary>
		/// Returns a java.math.BigDecimal reference.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>330|toBigDecimalOrNull", "(Ljava.lang.String;)Ljava.math.BigDecimal;")]
		public static global::java.math.BigDecimal toBigDecimalOrNull(string arg_0) => StringsKt__StringNumberConversionsJVMKt.toBigDecimalOrNull(arg_0);

		/// <summary>
		/// Takes a java.math.MathContext as the second argument.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>331|toBigDecimalOrNull", "(Ljava.lang.String;Ljava.math.MathContext;)Ljava.math.BigDecimal;")]
		public static global::java.math.BigDecimal toBigDecimalOrNull(string arg_0, global::java.math.MathContext arg_1) => StringsKt__StringNumberConversionsJVMKt.toBigDecimalOrNull(arg_0, arg_1);

		/// <summary>
		/// Targets StringsKt__StringBuilderKt, taking a string[] ("[Ljava.lang.String;") and
		/// returning the java.lang.StringBuilder from the target.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>332|append", "(Ljava.lang.StringBuilder;[Ljava.lang.String;)Ljava.lang.StringBuilder;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.StringBuilder append(global::java.lang.StringBuilder arg_0, string[] arg_1) => StringsKt__StringBuilderKt.append(arg_0, arg_1);

		/// <summary>
		/// An object[] overload; C# picks it over the string[] one only when the argument is not
		/// typed string[].
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>333|append", "(Ljava.lang.StringBuilder;[Ljava.lang.Object;)Ljava.lang.StringBuilder;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.StringBuilder append(global::java.lang.StringBuilder arg_0, object[] arg_1) => StringsKt__StringBuilderKt.append(arg_0, arg_1);

		/// <summary>
		/// Targets StringsKt__StringBuilderJVMKt through accessstub 336, and returns a
		/// StringBuilder.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>334|clear", "(Ljava.lang.StringBuilder;)Ljava.lang.StringBuilder;")]
		public static global::java.lang.StringBuilder clear(global::java.lang.StringBuilder arg_0) => StringsKt__StringBuilderJVMKt.clear(arg_0);

		/// <summary>
		/// Appendable form of appendln.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>335|appendln", "(Ljava.lang.Appendable;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Appendable appendln(global::java.lang.Appendable arg_0) => StringsKt__StringBuilderJVMKt.appendln(arg_0);

		/// <summary>
		/// StringBuilder form of appendln; the more specific parameter type makes C# prefer it for
		/// StringBuilder arguments.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>336|appendln", "(Ljava.lang.StringBuilder;)Ljava.lang.StringBuilder;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.StringBuilder appendln(global::java.lang.StringBuilder arg_0) => StringsKt__StringBuilderJVMKt.appendln(arg_0);

		/// <summary>
		/// Targets StringsKt__IndentKt through accessstub 345, taking two strings.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>337|trimMargin", "(Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string trimMargin(string arg_0, string arg_1) => StringsKt__IndentKt.trimMargin(arg_0, arg_1);

		/// <summary>
		/// Default form; arg_2 and arg_3 pass through unread.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>338|trimMargin$default", "(Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		public static string trimMarginDefault(string arg_0, string arg_1, int arg_2, object arg_3) => StringsKt__IndentKt.trimMarginDefault(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Three strings, forwarded in order.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>339|replaceIndentByMargin", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceIndentByMargin(string arg_0, string arg_1, string arg_2) => StringsKt__IndentKt.replaceIndentByMargin(arg_0, arg_1, arg_2);

		/// <summary>
		/// Default form of replaceIndentByMargin.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>340|replaceIndentByMargin$default", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceIndentByMarginDefault(string arg_0, string arg_1, string arg_2, int arg_3, object arg_4) => StringsKt__IndentKt.replaceIndentByMarginDefault(arg_0, arg_1, arg_2, arg_3, arg_4);

		/// <summary>
		/// A single string; no Default form of trimIndent is declared here.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>341|trimIndent", "(Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string trimIndent(string arg_0) => StringsKt__IndentKt.trimIndent(arg_0);

		/// <summary>
		/// Two strings, forwarded in order.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>342|replaceIndent", "(Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		public static string replaceIndent(string arg_0, string arg_1) => StringsKt__IndentKt.replaceIndent(arg_0, arg_1);

		/// <summary>
		/// Default form of replaceIndent.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>343|replaceIndent$default", "(Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string replaceIndentDefault(string arg_0, string arg_1, int arg_2, object arg_3) => StringsKt__IndentKt.replaceIndentDefault(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Two strings, forwarded in order.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>344|prependIndent", "(Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string prependIndent(string arg_0, string arg_1) => StringsKt__IndentKt.prependIndent(arg_0, arg_1);

		/// <summary>
		/// Default form of prependIndent.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>345|prependIndent$default", "(Ljava.lang.String;Ljava.lang.String;ILjava.lang.Object;)Ljava.lang.String;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static string prependIndentDefault(string arg_0, string arg_1, int arg_2, object arg_3) => StringsKt__IndentKt.prependIndentDefault(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// Targets StringsKt__AppendableKt for the last three stubs. The descriptor reads
		/// Appendable, CharSequence, int, int; the ints go to the target unchecked.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>346|appendRange", "(Ljava.lang.Appendable;Ljava.lang.CharSequence;II)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Appendable appendRange(global::java.lang.Appendable arg_0, global::java.lang.CharSequence arg_1, int arg_2, int arg_3) => StringsKt__AppendableKt.appendRange(arg_0, arg_1, arg_2, arg_3);

		/// <summary>
		/// The descriptor names a CharSequence array ("[Ljava.lang.CharSequence;"), while the C#
		/// parameter is object[]. It is the NameSig string, not the C# type, that records the
		/// Java-side element type.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>347|append", "(Ljava.lang.Appendable;[Ljava.lang.CharSequence;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		public static global::java.lang.Appendable append(global::java.lang.Appendable arg_0, object[] arg_1) => StringsKt__AppendableKt.append(arg_0, arg_1);

		/// <summary>
		/// Returns void (V). It takes an Appendable, an object and a Function1, forwarded in that
		/// order.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(StubOnly)]
		[global::IKVM.Attributes.NameSig("<accessstub>348|appendElement", "(Ljava.lang.Appendable;Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)V")]
		public static void appendElement(global::java.lang.Appendable arg_0, object arg_1, global::kotlin.jvm.functions.Function1 arg_2) => StringsKt__AppendableKt.appendElement(arg_0, arg_1, arg_2);
	}
}
