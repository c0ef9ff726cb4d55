/*
 * Works as a client-side proxy for the Secret Service object at the fixed path
 * /org/freedesktop/secrets. Each interface method packs its arguments into an object array and
 * passes them to send with the D-Bus method name and type signature, then unpacks the reply array
 * by position. Replies with two values are wrapped in a Pair built from elements 0 and 1, and
 * single-value replies are cast from element 0. The only per-instance state is the Session created
 * by openSession, which getSession returns. The static list of three collection signal classes
 * goes to every base constructor call and is exposed through signals.
 */
namespace org.freedesktop.secret
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    public class Service : global::org.freedesktop.secret.interfaces.Service
    {
        /// <summary>
        /// Filled once by the static constructor with a fixed-size list from Arrays.asList. Every
        /// instance's base constructor receives this same list, and signals returns it.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Class<+Lorg/freedesktop/dbus/messages/DBusSignal;>;>;")]
        internal static global::java.util.List signalClasses;

        /// <summary>
        /// Null from construction until openSession succeeds. Each later openSession call replaces
        /// it with a Session for the newly returned path.
        /// </summary>
        private Session session;

        /// <summary>
        /// The body is empty, so calling it only forces this class's static constructor to have
        /// run, which fills signalClasses. NoInlining keeps that call in place.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lorg/freedesktop/dbus/types/Variant;>;)Lorg/free" +
        "desktop/secret/Pair<Lorg/freedesktop/dbus/ObjectPath;Lorg/freedesktop/dbus/Ob" +
        "jectPath;>;")]
        [global::IKVM.Attributes.LineNumberTable(47)]
        public override global::org.freedesktop.secret.Pair createCollection(global::java.util.Map properties)
        {
            // Delegates to the two-argument overload with an empty alias, so both overloads end in
            // the same CreateCollection call.
            return createCollection(properties, "");
        }

        public virtual Session getSession()
        {
            // Returns null if openSession has not yet completed on this instance.
            return this.session;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 48, 108 })]
        public override global::java.util.List getCollections()
        {
            // Reads the Collections property instead of calling a method. The cast assumes the
            // variant's value is an ArrayList at runtime.
            global::org.freedesktop.dbus.types.Variant variant = this.getProperty("Collections");
            return (global::java.util.ArrayList)variant.getValue();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;)Lorg/freedesktop/secret/Pa" +
        "ir<Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;Lorg/freedesktop/dbus/Ob" +
        "jectPath;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 8, 123 })]
        public override global::org.freedesktop.secret.Pair unlock(global::java.util.List objects)
        {
            // Signature ao sends the list as an array of object paths. Reply elements 0 and 1
            // become the Pair in that order.
            object[] array = this.send("Unlock", "ao", new object[1]
            {
                    objects
            });
            // Calls Pair's static hook before its constructor is used. Every method in this class
            // that builds a Pair keeps the same order.
            global::org.freedesktop.secret.Pair.ensureInitialized();
            return new global::org.freedesktop.secret.Pair(array[0], array[1]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;)Lorg/freedesktop/secret/Pa" +
        "ir<Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;Lorg/freedesktop/dbus/Ob" +
        "jectPath;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 14, 123 })]
        public override global::org.freedesktop.secret.Pair @lock(global::java.util.List objects)
        {
            // Same shape as unlock but with the Lock method: an object-path array goes out, and
            // the two-value reply goes into a Pair.
            object[] array = this.send("Lock", "ao", new object[1]
            {
                    objects
            });
            global::org.freedesktop.secret.Pair.ensureInitialized();
            return new global::org.freedesktop.secret.Pair(array[0], array[1]);
        }

        /// <summary>
        /// Passes the shared signal list, bus name, object path and interface name to the base. The
        /// path equals the constant returned by getObjectPath, so the two must change together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 253, 61, 231, 71 })]
        public Service(global::org.freedesktop.dbus.connections.impl.DBusConnection connection)
            : base(connection, global::org.freedesktop.secret.Service.signalClasses, "org.freedesktop.secrets", "/org/freedesktop/secrets", "org.freedesktop.Secret.Service")
        {
            // Starts with no session. The field is set only by openSession.
            this.session = null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Lorg/freedesktop/dbus/types/Variant;)Lorg/freedesktop/sec" +
        "ret/Pair<Lorg/freedesktop/dbus/types/Variant<[B>;Lorg/freedesktop/dbus/ObjectPa" +
        "th;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 170, 127, 0, 116 })]
        public override global::org.freedesktop.secret.Pair openSession(string algorithm, global::org.freedesktop.dbus.types.Variant input)
        {
            // Signature sv sends the algorithm as a string and input as a variant. If the reply
            // has fewer than two elements, the indexing below throws before session is touched.
            object[] array = this.send("OpenSession", "sv", new object[2] { algorithm, input });
            // The second reply value is cast to ObjectPath and then to DBusPath for the Session
            // constructor. The field is assigned before the Pair is returned, so it is set even if
            // the caller discards the result.
            this.session = new Session((global::org.freedesktop.dbus.DBusPath)(global::org.freedesktop.dbus.ObjectPath)array[1], this);
            global::org.freedesktop.secret.Pair.ensureInitialized();
            return new global::org.freedesktop.secret.Pair(array[0], array[1]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lorg/freedesktop/dbus/types/Variant;>;Ljava/la" +
        "ng/String;)Lorg/freedesktop/secret/Pair<Lorg/freedesktop/dbus/ObjectPath;Lor" +
        "g/freedesktop/dbus/ObjectPath;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 178, 99, 136, 130, 127, 0
        })]
        public override global::org.freedesktop.secret.Pair createCollection(global::java.util.Map properties, string alias)
        {
            string b;
            // A null alias is sent as an empty string, so the s argument is never null. For
            // example, createCollection(props, null) sends the same arguments as
            // createCollection(props).
            if (alias == null)
            {
                b = "";
            }
            else
            {
                b = alias;
            }
            // Signature a{sv}s sends the properties as a string-to-variant dictionary, followed by
            // the alias string.
            object[] array = this.send("CreateCollection", "a{sv}s", new object[2] { properties, b });
            global::org.freedesktop.secret.Pair.ensureInitialized();
            return new global::org.freedesktop.secret.Pair(array[0], array[1]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lorg/freedesktop/secr" +
        "et/Pair<Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;Ljava/util/List<Lorg" +
        "/freedesktop/dbus/ObjectPath;>;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 2, 123 })]
        public override global::org.freedesktop.secret.Pair searchItems(global::java.util.Map attributes)
        {
            // Signature a{ss} sends the attributes as a string-to-string dictionary. The two lists
            // in the reply become the Pair in reply order.
            object[] array = this.send("SearchItems", "a{ss}", new object[1]
            {
                    attributes
            });
            global::org.freedesktop.secret.Pair.ensureInitialized();
            return new global::org.freedesktop.secret.Pair(array[0], array[1]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 20, 119 })]
        public override void lockService()
        {
            // Uses an empty signature with no arguments, and any reply is discarded.
            this.send("LockService", "", new object[0]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 25, 123 })]
        public override global::org.freedesktop.dbus.ObjectPath changeLock(global::org.freedesktop.dbus.ObjectPath collection)
        {
            // Only the first reply value is used, cast to ObjectPath.
            object[] array = this.send("ChangeLock", "o", new object[1]
            {
                    collection
            });
            return (global::org.freedesktop.dbus.ObjectPath)array[0];
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lorg/freedesktop/dbus/ObjectPath;>;Lorg/freedesktop/dbus/Objec" +
        "tPath;)Ljava/util/Map<Lorg/freedesktop/dbus/ObjectPath;Lorg/freedesktop/secret" +
        "/Secret;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 31, 127, 0 })]
        public override global::java.util.Map getSecrets(global::java.util.List items, global::org.freedesktop.dbus.ObjectPath session)
        {
            // Signature aoo sends the item paths as an object-path array followed by the session
            // path, and reply element 0 is returned as the map. The session parameter is sent as
            // given and does not read or change the session field.
            object[] array = this.send("GetSecrets", "aoo", new object[2] { items, session });
            return (global::java.util.Map)array[0];
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 37, 123 })]
        public override global::org.freedesktop.dbus.ObjectPath readAlias(string name)
        {
            // Sends the alias name as one string and returns the first reply value as an
            // ObjectPath.
            object[] array = this.send("ReadAlias", "s", new object[1]
            {
                    name
            });
            return (global::org.freedesktop.dbus.ObjectPath)array[0];
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 43, 127, 0 })]
        public override void setAlias(string name, global::org.freedesktop.dbus.ObjectPath collection)
        {
            // Signature so sends the alias name and then the collection path. The reply is
            // ignored.
            this.send("SetAlias", "so", new object[2] { name, collection });
        }

        public override bool isRemote()
        {
            return false;
        }

        public override string getObjectPath()
        {
            // Must stay equal to the object path passed to the base constructor.
            return "/org/freedesktop/secrets";
        }

        [global::IKVM.Attributes.LineNumberTable(15)]
        static Service()
        {
            // The order of the three class literals here sets the order of the list seen through
            // signalClasses and signals.
            global::org.freedesktop.secret.Service.signalClasses = global::java.util.Arrays.asList((object[])new global::java.lang.Class[] {
					global::ikvm.@internal.ClassLiteral<global::org.freedesktop.secret.interfaces.Service.CollectionCreated>.Value,
					global::ikvm.@internal.ClassLiteral<global::org.freedesktop.secret.interfaces.Service.CollectionChanged>.Value,
					global::ikvm.@internal.ClassLiteral<global::org.freedesktop.secret.interfaces.Service.CollectionDeleted>.Value
			});
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::java.util.List signals
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Returns the same list object as signalClasses, not a copy.
                return global::org.freedesktop.secret.Service.signalClasses;
            }
        }
    }
}
