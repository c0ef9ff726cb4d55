/*
 * Exposes lists of method descriptions that can be turned into other forms: tokens filtered by a
 * type matcher, signature tokens, or the methods' defined shapes. AbstractBase builds each
 * conversion by walking its own iterator in order, converting each element, and collecting the
 * results into a new list sized from size(). Empty answers every conversion with an empty result
 * and does no iteration. Both nested classes also bridge the Java List, Collection and Iterable
 * views and .NET IEnumerable onto their inherited members, so every view reaches the same element
 * access.
 */
using System;

namespace net.bytebuddy.description.method
{
	[global::IKVM.Attributes.Signature("<T::Lnet/bytebuddy/description/method/MethodDescription;>Ljava/lang/Object;Lnet/bytebuddy/matcher/FilterableList<TT;Lnet/bytebuddy/description/method/MethodList<TT;>;>;")]
	[global::IKVM.Attributes.Implements(new string[] { "net.bytebuddy.matcher.FilterableList" })]
	public partial interface MethodList : java.util.List, net.bytebuddy.matcher.FilterableList
	{
		// Gives one signature token per method in the list, in list order.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
		global::java.util.List asSignatureTokenList();

		// Like the parameterless overload, but each method is first reduced to a token filtered by
		// em, and its signature token is then taken relative to td.
		[global::IKVM.Attributes.Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;Lnet/bytebuddy/description/type/TypeDescription;)Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
		global::java.util.List asSignatureTokenList(global::net.bytebuddy.matcher.ElementMatcher em, global::net.bytebuddy.description.type.TypeDescription td);

		// Gives the list with each method replaced by its defined shape, keeping order and length.
		[global::IKVM.Attributes.Signature("()Lnet/bytebuddy/description/method/MethodList<Lnet/bytebuddy/description/method/MethodDescription$InDefinedShape;>;")]
		global::net.bytebuddy.description.method.MethodList asDefined();



		#region Nested Type: AbstractBase

		// Base for method lists whose element access comes from the inherited filterable-list base
		// class. Each conversion builds a fresh list and leaves this one unchanged. Element order
		// in every result matches iteration order, and the result length always equals size() when
		// iteration yields exactly size() elements.
		[global::IKVM.Attributes.Signature("<S::Lnet/bytebuddy/description/method/MethodDescription;>Lnet/bytebuddy/matcher/FilterableList$AbstractBase<TS;Lnet/bytebuddy/description/method/MethodList<TS;>;>;Lnet/bytebuddy/description/method/MethodList<TS;>;")]
		[global::IKVM.Attributes.Implements(new string[] { "net.bytebuddy.description.method.MethodList" })]
		public abstract class AbstractBase : global::net.bytebuddy.matcher.FilterableList.AbstractBase, global::System.Collections.IEnumerable, global::java.util.List, global::net.bytebuddy.description.method.MethodList
		{
			[global::IKVM.Attributes.LineNumberTable(77)]
			public AbstractBase()
				: base() {
			}

			// Wraps a plain list as a MethodList; __nfb07dd2125db8ec65f95b343 forwards here, so
			// overriding this changes the list type that method returns. The given list is handed
			// to Explicit as is.
			[global::IKVM.Attributes.Signature("(Ljava/util/List<TS;>;)Lnet/bytebuddy/description/method/MethodList<TS;>;")]
			[global::IKVM.Attributes.LineNumberTable(81)]
			protected internal virtual global::net.bytebuddy.description.method.MethodList wrap(global::java.util.List values) {
				return (global::net.bytebuddy.description.method.MethodList)new global::net.bytebuddy.description.method.MethodList.Explicit(values);
			}

			// Calls asToken(matcher) on each method and wraps the collected tokens in a TokenList.
			// For example, a list of three methods gives an ArrayList with capacity 3, filled with
			// three tokens in the same order as the methods. An empty list gives an empty
			// TokenList. The matcher is passed on unchanged to every element, so its filtering is
			// done by each MethodDescription, not here.
			[global::IKVM.Attributes.Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/method/MethodDescription$Token;>;")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 120, 66, 114, 127, 0, 111, 102 })]
			public virtual global::net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(global::net.bytebuddy.matcher.ElementMatcher matcher) {
				java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
				// Presizing to size() avoids regrowth while adding; walking with the iterator, not
				// by index, works whatever the element access costs.
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList(this.size());
				global::java.util.Iterator iterator = this.iterator();
				while (iterator.hasNext()) {
					// Every element must be a MethodDescription; any other element makes this cast
					// throw an InvalidCastException and abandons the half-built result.
					global::net.bytebuddy.description.method.MethodDescription methodDescription = (global::net.bytebuddy.description.method.MethodDescription)iterator.next();
					arrayList.add((object)methodDescription.asToken(matcher));
				}
				return (global::net.bytebuddy.description.ByteCodeElement.Token.TokenList)new global::net.bytebuddy.description.ByteCodeElement.Token.TokenList((global::java.util.List)arrayList);
			}

			// Returns the ArrayList itself rather than a wrapped list, so the caller gets a new
			// mutable list that shares no storage with this one. Its order and length match this
			// list.
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 162, 114, 127, 0, 110, 102 })]
			public virtual global::java.util.List asSignatureTokenList() {
				java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList(this.size());
				global::java.util.Iterator iterator = this.iterator();
				while (iterator.hasNext()) {
					global::net.bytebuddy.description.method.MethodDescription methodDescription = (global::net.bytebuddy.description.method.MethodDescription)iterator.next();
					arrayList.add((object)methodDescription.asSignatureToken());
				}
				return (global::java.util.List)arrayList;
			}

			// Reaches the signature through asToken(matcher) before
			// asSignatureToken(typeDescription), so the matcher shapes the token before the
			// signature is read relative to typeDescription. The cast narrows asToken's result to
			// MethodDescription.Token, and a token of any other type throws.
			[global::IKVM.Attributes.Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;Lnet/bytebuddy/description/type/TypeDescription;)Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 115, 130, 114, 127, 0, 122, 102 })]
			public virtual global::java.util.List asSignatureTokenList(global::net.bytebuddy.matcher.ElementMatcher matcher, global::net.bytebuddy.description.type.TypeDescription typeDescription) {
				java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList(this.size());
				global::java.util.Iterator iterator = this.iterator();
				while (iterator.hasNext()) {
					global::net.bytebuddy.description.method.MethodDescription methodDescription = (global::net.bytebuddy.description.method.MethodDescription)iterator.next();
					arrayList.add((object)((global::net.bytebuddy.description.method.MethodDescription.Token)methodDescription.asToken(matcher)).asSignatureToken(typeDescription));
				}
				return (global::java.util.List)arrayList;
			}

			// Collects each element's defined shape and wraps the result in a new Explicit list,
			// so later changes to this list do not reach the returned one.
			[global::IKVM.Attributes.Signature("()Lnet/bytebuddy/description/method/MethodList<Lnet/bytebuddy/description/method/MethodDescription$InDefinedShape;>;")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 112, 98, 114, 127, 0, 110, 102 })]
			public virtual global::net.bytebuddy.description.method.MethodList asDefined() {
				java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList(this.size());
				global::java.util.Iterator iterator = this.iterator();
				while (iterator.hasNext()) {
					global::net.bytebuddy.description.method.MethodDescription methodDescription = (global::net.bytebuddy.description.method.MethodDescription)iterator.next();
					arrayList.add((object)methodDescription.asDefined());
				}
				return (global::net.bytebuddy.description.method.MethodList)new global::net.bytebuddy.description.method.MethodList.Explicit((global::java.util.List)arrayList);
			}

			// The explicit List members below all forward to inherited behavior. Members that cast
			// to AbstractCollection call that class's implementation, and the others call the
			// same-named member on this object.
			int java.util.List.size()
			{
				return ((global::java.util.AbstractCollection)this).size();
			}

			object java.util.List.get(int index)
			{
				return this.get(index);
			}

			object[] java.util.List.toArray(object[] array)
			{
				return ((global::java.util.AbstractCollection)this).toArray(array);
			}

			// Index removal goes through this.remove(int), while remove(object) further down goes
			// through AbstractCollection; the int overload is chosen here because index is an int.
			object java.util.List.remove(int index)
			{
				return this.remove(index);
			}

			void java.util.List.add(int index, object element)
			{
				this.add(index, element);
			}

			bool java.util.List.add(object element)
			{
				return this.add(element);
			}

			object java.util.List.set(int index, object element)
			{
				return this.set(index, element);
			}

			int java.util.List.indexOf(object element)
			{
				return this.indexOf(element);
			}

			global::java.util.Iterator java.util.List.iterator()
			{
				return this.iterator();
			}

			bool java.util.List.isEmpty()
			{
				return ((global::java.util.AbstractCollection)this).isEmpty();
			}

			void java.util.List.sort(java.util.Comparator comparator)
			{
				this.sort(comparator);
			}

			// Removal by value is kept apart from the index overload above, so a boxed element is
			// never read as a position.
			bool java.util.List.remove(object element)
			{
				return ((global::java.util.AbstractCollection)this).remove(element);
			}

			bool java.util.List.contains(object element)
			{
				return ((global::java.util.AbstractCollection)this).contains(element);
			}

			bool java.util.List.addAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).addAll(collection);
			}

			void java.util.List.clear()
			{
				this.clear();
			}

			// Forwards to __n0ba73720365d77184f7a0a4a with the bounds unchanged.
			global::java.util.List java.util.List.subList(int fromIndex, int toIndex)
			{
				return this.__n0ba73720365d77184f7a0a4a(fromIndex, toIndex);
			}

			global::java.util.ListIterator java.util.List.listIterator()
			{
				return this.listIterator();
			}

			object[] java.util.List.toArray()
			{
				return ((global::java.util.AbstractCollection)this).toArray();
			}

			bool java.util.List.containsAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).containsAll(collection);
			}

			bool java.util.List.addAll(int index, global::java.util.Collection collection)
			{
				return this.addAll(index, collection);
			}

			bool java.util.List.removeAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).removeAll(collection);
			}

			bool java.util.List.retainAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).retainAll(collection);
			}

			void java.util.List.replaceAll(global::java.util.function.UnaryOperator operator_)
			{
				this.replaceAll(operator_);
			}

			// equals and hashCode are forwarded together so the List view keeps the usual rule
			// that equal lists have equal hash codes.
			bool java.util.List.equals(object other)
			{
				return this.equals(other);
			}

			int java.util.List.hashCode()
			{
				return this.hashCode();
			}

			int java.util.List.lastIndexOf(object element)
			{
				return this.lastIndexOf(element);
			}

			global::java.util.ListIterator java.util.List.listIterator(int index)
			{
				return this.listIterator(index);
			}

			global::java.util.Spliterator java.util.List.spliterator()
			{
				return this.spliterator();
			}

			// The Collection and Iterable views forward to the same members as the List view, so
			// every view walks the same iterator and reports the same size.
			global::java.util.Iterator java.util.Collection.iterator()
			{
				return this.iterator();
			}

			global::java.util.Spliterator java.util.Collection.spliterator()
			{
				return this.spliterator();
			}

			int java.util.Collection.size()
			{
				return ((global::java.util.AbstractCollection)this).size();
			}

			bool java.util.Collection.isEmpty()
			{
				return ((global::java.util.AbstractCollection)this).isEmpty();
			}

			bool java.util.Collection.contains(object element)
			{
				return ((global::java.util.AbstractCollection)this).contains(element);
			}

			object[] java.util.Collection.toArray()
			{
				return ((global::java.util.AbstractCollection)this).toArray();
			}

			object[] java.util.Collection.toArray(object[] array)
			{
				return ((global::java.util.AbstractCollection)this).toArray(array);
			}

			bool java.util.Collection.add(object element)
			{
				return this.add(element);
			}

			bool java.util.Collection.remove(object element)
			{
				return ((global::java.util.AbstractCollection)this).remove(element);
			}

			bool java.util.Collection.containsAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).containsAll(collection);
			}

			bool java.util.Collection.addAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).addAll(collection);
			}

			bool java.util.Collection.removeAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).removeAll(collection);
			}

			// removeIf goes to the inherited member on this object, not to AbstractCollection.
			bool java.util.Collection.removeIf(global::java.util.function.Predicate predicate)
			{
				return this.removeIf(predicate);
			}

			bool java.util.Collection.retainAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).retainAll(collection);
			}

			void java.util.Collection.clear()
			{
				this.clear();
			}

			bool java.util.Collection.equals(object other)
			{
				return this.equals(other);
			}

			int java.util.Collection.hashCode()
			{
				return this.hashCode();
			}

			global::java.util.stream.Stream java.util.Collection.stream()
			{
				return this.stream();
			}

			global::java.util.stream.Stream java.util.Collection.parallelStream()
			{
				return this.parallelStream();
			}

			void java.lang.Iterable.forEach(global::java.util.function.Consumer action)
			{
				this.forEach(action);
			}

			global::java.util.Iterator java.lang.Iterable.iterator()
			{
				return this.iterator();
			}

			global::java.util.Spliterator java.lang.Iterable.spliterator()
			{
				return this.spliterator();
			}

			// Hidden from editor browsing and forwards straight to wrap, so its result is always
			// whatever wrap returns for l.
			[global::IKVM.Attributes.LineNumberTable(77)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected internal virtual global::net.bytebuddy.matcher.FilterableList __nfb07dd2125db8ec65f95b343(global::java.util.List l)
			{
				return this.wrap(l);
			}

			// Adapts Java iteration to .NET foreach by wrapping this object as an Iterable. The
			// enumerator therefore depends on iterator() and yields the same elements in the same
			// order.
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.SpecialName]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return new global::ikvm.lang.IterableEnumerator((global::java.lang.Iterable)this);
			}
		}

		#endregion

		#region Nested Type: Empty

		// A method list with no elements. Each conversion returns an empty result at once, without
		// iterating and without looking at its arguments.
		[global::IKVM.Attributes.Signature("<S::Lnet/bytebuddy/description/method/MethodDescription;>Lnet/bytebuddy/matcher/FilterableList$Empty<TS;Lnet/bytebuddy/description/method/MethodList<TS;>;>;Lnet/bytebuddy/description/method/MethodList<TS;>;")]
		[global::IKVM.Attributes.Implements(new string[] { "net.bytebuddy.description.method.MethodList" })]
		public class Empty : net.bytebuddy.matcher.FilterableList.Empty, global::System.Collections.IEnumerable, global::java.util.List, global::net.bytebuddy.description.method.MethodList
		{
			[global::IKVM.Attributes.LineNumberTable(348)]
			public Empty()
				: base() {
			}

			// The matcher is ignored. A zero-length MethodDescription.Token array is passed to
			// TokenList as a ByteCodeElement.Token array, which gives a token list with no
			// entries.
			[global::IKVM.Attributes.Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;)Lnet/bytebuddy/description/ByteCodeElement$Token$TokenList<Lnet/bytebuddy/description/method/MethodDescription$Token;>;")]
			[global::IKVM.Attributes.LineNumberTable(354)]
			public virtual global::net.bytebuddy.description.ByteCodeElement.Token.TokenList asTokenList(global::net.bytebuddy.matcher.ElementMatcher matcher) {
				return (global::net.bytebuddy.description.ByteCodeElement.Token.TokenList)new global::net.bytebuddy.description.ByteCodeElement.Token.TokenList((global::net.bytebuddy.description.ByteCodeElement.Token[])new global::net.bytebuddy.description.method.MethodDescription.Token[0]);
			}

			// Returns the shared immutable empty list from java.util.Collections, unlike
			// AbstractBase, which returns a new mutable ArrayList; a caller that adds to this
			// result gets an UnsupportedOperationException.
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
			[global::IKVM.Attributes.LineNumberTable(361)]
			public virtual global::java.util.List asSignatureTokenList() {
				return global::java.util.Collections.emptyList();
			}

			// Both arguments are ignored, so null for either still gives the empty list.
			[global::IKVM.Attributes.Signature("(Lnet/bytebuddy/matcher/ElementMatcher<-Lnet/bytebuddy/description/type/TypeDescription;>;Lnet/bytebuddy/description/type/TypeDescription;)Ljava/util/List<Lnet/bytebuddy/description/method/MethodDescription$SignatureToken;>;")]
			[global::IKVM.Attributes.LineNumberTable(368)]
			public virtual global::java.util.List asSignatureTokenList(global::net.bytebuddy.matcher.ElementMatcher matcher, global::net.bytebuddy.description.type.TypeDescription typeDescription) {
				return global::java.util.Collections.emptyList();
			}

			// An empty list has no methods to convert, so the same instance is returned, with no
			// new list allocated; a caller that compares by reference sees this very object.
			[global::IKVM.Attributes.Signature("()Lnet/bytebuddy/description/method/MethodList<Lnet/bytebuddy/description/method/MethodDescription$InDefinedShape;>;")]
			[global::IKVM.Attributes.LineNumberTable(376)]
			public virtual global::net.bytebuddy.description.method.MethodList asDefined() {
				return (global::net.bytebuddy.description.method.MethodList)this;
			}

			// These explicit List members forward to inherited behavior in the same pattern as in
			// AbstractBase: casts to AbstractCollection pick that class's implementation, and the
			// others call the member on this object.
			object[] java.util.List.toArray(object[] array)
			{
				return ((global::java.util.AbstractCollection)this).toArray(array);
			}

			// Mutating members such as remove, add and set forward unchanged, so how an empty list
			// reacts to them is up to the inherited members.
			object java.util.List.remove(int index)
			{
				return this.remove(index);
			}

			void java.util.List.add(int index, object element)
			{
				this.add(index, element);
			}

			bool java.util.List.add(object element)
			{
				return this.add(element);
			}

			object java.util.List.set(int index, object element)
			{
				return this.set(index, element);
			}

			int java.util.List.indexOf(object element)
			{
				return this.indexOf(element);
			}

			global::java.util.Iterator java.util.List.iterator()
			{
				return this.iterator();
			}

			bool java.util.List.isEmpty()
			{
				return ((global::java.util.AbstractCollection)this).isEmpty();
			}

			void java.util.List.sort(java.util.Comparator comparator)
			{
				this.sort(comparator);
			}

			bool java.util.List.remove(object element)
			{
				return ((global::java.util.AbstractCollection)this).remove(element);
			}

			bool java.util.List.contains(object element)
			{
				return ((global::java.util.AbstractCollection)this).contains(element);
			}

			bool java.util.List.addAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).addAll(collection);
			}

			void java.util.List.clear()
			{
				this.clear();
			}

			// Forwards to __n0ba73720365d77184f7a0a4a with the bounds unchanged.
			global::java.util.List java.util.List.subList(int fromIndex, int toIndex)
			{
				return this.__n0ba73720365d77184f7a0a4a(fromIndex, toIndex);
			}

			global::java.util.ListIterator java.util.List.listIterator()
			{
				return this.listIterator();
			}

			object[] java.util.List.toArray()
			{
				return ((global::java.util.AbstractCollection)this).toArray();
			}

			bool java.util.List.containsAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).containsAll(collection);
			}

			bool java.util.List.addAll(int index, global::java.util.Collection collection)
			{
				return this.addAll(index, collection);
			}

			bool java.util.List.removeAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).removeAll(collection);
			}

			bool java.util.List.retainAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).retainAll(collection);
			}

			void java.util.List.replaceAll(global::java.util.function.UnaryOperator operator_)
			{
				this.replaceAll(operator_);
			}

			bool java.util.List.equals(object other)
			{
				return this.equals(other);
			}

			int java.util.List.hashCode()
			{
				return this.hashCode();
			}

			int java.util.List.lastIndexOf(object element)
			{
				return this.lastIndexOf(element);
			}

			global::java.util.ListIterator java.util.List.listIterator(int index)
			{
				return this.listIterator(index);
			}

			global::java.util.Spliterator java.util.List.spliterator()
			{
				return this.spliterator();
			}

			// The Collection and Iterable views reach the same iterator as the List view, so all
			// of them agree that there are no elements.
			global::java.util.Iterator java.util.Collection.iterator()
			{
				return this.iterator();
			}

			global::java.util.Spliterator java.util.Collection.spliterator()
			{
				return this.spliterator();
			}

			bool java.util.Collection.isEmpty()
			{
				return ((global::java.util.AbstractCollection)this).isEmpty();
			}

			bool java.util.Collection.contains(object element)
			{
				return ((global::java.util.AbstractCollection)this).contains(element);
			}

			object[] java.util.Collection.toArray()
			{
				return ((global::java.util.AbstractCollection)this).toArray();
			}

			object[] java.util.Collection.toArray(object[] array)
			{
				return ((global::java.util.AbstractCollection)this).toArray(array);
			}

			bool java.util.Collection.add(object element)
			{
				return this.add(element);
			}

			bool java.util.Collection.remove(object element)
			{
				return ((global::java.util.AbstractCollection)this).remove(element);
			}

			bool java.util.Collection.containsAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).containsAll(collection);
			}

			bool java.util.Collection.addAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).addAll(collection);
			}

			bool java.util.Collection.removeAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).removeAll(collection);
			}

			bool java.util.Collection.removeIf(global::java.util.function.Predicate predicate)
			{
				return this.removeIf(predicate);
			}

			bool java.util.Collection.retainAll(global::java.util.Collection collection)
			{
				return ((global::java.util.AbstractCollection)this).retainAll(collection);
			}

			void java.util.Collection.clear()
			{
				this.clear();
			}

			// equals and hashCode are forwarded as a pair, so an empty list compared through the
			// Collection view behaves as it does through the List view.
			bool java.util.Collection.equals(object other)
			{
				return this.equals(other);
			}

			int java.util.Collection.hashCode()
			{
				return this.hashCode();
			}

			global::java.util.stream.Stream java.util.Collection.stream()
			{
				return this.stream();
			}

			global::java.util.stream.Stream java.util.Collection.parallelStream()
			{
				return this.parallelStream();
			}

			void java.lang.Iterable.forEach(global::java.util.function.Consumer action)
			{
				this.forEach(action);
			}

			global::java.util.Iterator java.lang.Iterable.iterator()
			{
				return this.iterator();
			}

			global::java.util.Spliterator java.lang.Iterable.spliterator()
			{
				return this.spliterator();
			}

			// Lets .NET foreach run over the empty list through the same inherited iterator that
			// the Java views use.
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::IKVM.Attributes.HideFromJava]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return new global::ikvm.lang.IterableEnumerator((global::java.lang.Iterable)this);
			}
		}

		#endregion
	}
}
