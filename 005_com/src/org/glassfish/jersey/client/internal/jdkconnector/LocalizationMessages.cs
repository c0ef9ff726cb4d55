/*
 * Turns the client connector's message keys into text from one resource bundle, each message
 * offered in two forms. The localizable... method packs a fixed key and any arguments into a
 * Localizable through MESSAGE_FACTORY. Its same-named string method hands that Localizable to
 * LOCALIZER and returns the finished text. Both shared fields are set once in the static
 * constructor, before any other static member can run. The factory reaches the bundle through the
 * nested BundleSupplier, which loads it by base name for the requested locale.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using org.glassfish.jersey.client.@internal.jdkconnector;
using org.glassfish.jersey.@internal.l10n;
using java.util;
using Object = java.lang.Object;

namespace org.glassfish.jersey.client.@internal.jdkconnector
{
	public sealed partial class LocalizationMessages : Object
	{
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal partial class BundleSupplier : Object, LocalizableMessageFactory.ResourceBundleSupplier
		{
			/// <summary>
			/// Static, so every BundleSupplier instance shares one CallerID; it stays null until
			/// getCallerId first runs and is then reused for all later bundle lookups.
			/// </summary>
			[SpecialName]
			private static CallerID callerId;

			/// <summary>
			/// Holds no state of its own; the static constructor of the outer class creates one
			/// instance and hands it to MESSAGE_FACTORY, which is the only place this file creates
			/// one.
			/// </summary>
			[LineNumberTable(697)]
			internal BundleSupplier()
			{
			}

			/// <summary>
			/// Implements the factory's ResourceBundleSupplier contract: given a locale, it returns
			/// the bundle for the connector's localization base name and that locale, so the
			/// message keys used below resolve against that bundle's entries.
			/// </summary>
			[LineNumberTable(703)]
			public virtual ResourceBundle getResourceBundle(Locale locale)
			{
				// The base name here must stay equal to the one passed to the factory in the
				// static constructor; the cached CallerID from getCallerId goes in as the third
				// argument, so every lookup uses the same caller identity object.
				return ResourceBundle.getBundle("org.glassfish.jersey.client.internal.jdkconnector.localization", locale, getCallerId());
			}

			internal static CallerID getCallerId()
			{
				// The null check makes creation lazy: the CallerID is built on the first bundle
				// request rather than when the class loads, and every later call returns that same
				// object.
				if (callerId == null)
				{
					callerId = new fqc();
				}
				return callerId;
			}
		}

		/// <summary>
		/// Builds every Localizable in this class from a key plus an optional argument array;
		/// readonly and assigned only in the static constructor, together with the bundle supplier
		/// it uses.
		/// </summary>
		private static readonly LocalizableMessageFactory MESSAGE_FACTORY;

		/// <summary>
		/// Turns a Localizable into a string; every string-returning method below goes through it,
		/// so they all share one instance.
		/// </summary>
		private static readonly Localizer LOCALIZER;

		/// <summary>
		/// Two arguments are boxed into a two-element array in the order given, so arg0 is element
		/// 0 and arg1 element 1; the key string is the only link to the bundle entry, so the two
		/// must be kept equal.
		/// </summary>
		[LineNumberTable(26)]
		public static Localizable localizableNEGATIVE_CHUNK_SIZE(object arg0, object arg1)
		{
			return MESSAGE_FACTORY.getMessage("negative.chunk.size", new object[2] { arg0, arg1 });
		}

		/// <summary>
		/// No-argument messages use the key-only getMessage overload, so no argument array is built
		/// for them.
		/// </summary>
		[LineNumberTable(38)]
		public static Localizable localizableHTTP_UNEXPECTED_CHUNK_HEADER()
		{
			return MESSAGE_FACTORY.getMessage("http.unexpected.chunk.header");
		}

		[LineNumberTable(50)]
		public static Localizable localizableREDIRECT_ERROR_DETERMINING_LOCATION()
		{
			return MESSAGE_FACTORY.getMessage("redirect.error.determining.location");
		}

		[LineNumberTable(62)]
		public static Localizable localizableHTTP_TRAILER_HEADER_OVERFLOW()
		{
			return MESSAGE_FACTORY.getMessage("http.trailer.header.overflow");
		}

		/// <summary>
		/// Like every localizable method here, nothing is cached: each call asks the factory for a
		/// new Localizable.
		/// </summary>
		[LineNumberTable(74)]
		public static Localizable localizableREDIRECT_INFINITE_LOOP()
		{
			return MESSAGE_FACTORY.getMessage("redirect.infinite.loop");
		}

		[LineNumberTable(86)]
		public static Localizable localizableWRITING_FAILED()
		{
			return MESSAGE_FACTORY.getMessage("writing.failed");
		}

		[LineNumberTable(98)]
		public static Localizable localizableTIMEOUT_RECEIVING_RESPONSE_BODY()
		{
			return MESSAGE_FACTORY.getMessage("timeout.receiving.response.body");
		}

		[LineNumberTable(110)]
		public static Localizable localizableSYNC_OPERATION_NOT_SUPPORTED()
		{
			return MESSAGE_FACTORY.getMessage("sync.operation.not.supported");
		}

		[LineNumberTable(122)]
		public static Localizable localizablePROXY_FAIL_AUTH_HEADER()
		{
			return MESSAGE_FACTORY.getMessage("proxy.fail.auth.header");
		}

		[LineNumberTable(134)]
		public static Localizable localizableWRITE_WHEN_NOT_READY()
		{
			return MESSAGE_FACTORY.getMessage("write.when.not.ready");
		}

		/// <summary>
		/// The only four-argument message: arg0 through arg3 fill a four-element array in that
		/// order, so callers must pass them in the order the bundle text expects.
		/// </summary>
		[LineNumberTable(146)]
		public static Localizable localizableCONNECTION_CHANGING_STATE(object arg0, object arg1, object arg2, object arg3)
		{
			return MESSAGE_FACTORY.getMessage("connection.changing.state", new object[4] { arg0, arg1, arg2, arg3 });
		}

		[LineNumberTable(158)]
		public static Localizable localizableCLOSED_WHILE_RECEIVING_RESPONSE()
		{
			return MESSAGE_FACTORY.getMessage("closed.while.receiving.response");
		}

		/// <summary>
		/// A single argument is still wrapped in a one-element array, so one-argument and
		/// many-argument messages reach the factory the same way.
		/// </summary>
		[LineNumberTable(170)]
		public static Localizable localizableCONNECTOR_CONFIGURATION(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("connector.configuration", new object[1] { arg0 });
		}

		[LineNumberTable(182)]
		public static Localizable localizableSTREAM_CLOSED_FOR_INPUT()
		{
			return MESSAGE_FACTORY.getMessage("stream.closed.for.input");
		}

		/// <summary>
		/// The method name mirrors the key word for word with dots turned into underscores; if the
		/// key changes, the name and the bundle entry must change with it.
		/// </summary>
		[LineNumberTable(194)]
		public static Localizable localizablePROXY_QOP_NO_SUPPORTED(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("proxy.qop.no.supported", new object[1] { arg0 });
		}

		[LineNumberTable(206)]
		public static Localizable localizableCLOSED_BY_CLIENT_WHILE_RECEIVING_BODY()
		{
			return MESSAGE_FACTORY.getMessage("closed.by.client.while.receiving.body");
		}

		/// <summary>
		/// One-argument form; the value reaches the factory unchanged as element 0 of the array.
		/// </summary>
		[LineNumberTable(218)]
		public static Localizable localizableREDIRECT_LIMIT_REACHED(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("redirect.limit.reached", new object[1] { arg0 });
		}

		[LineNumberTable(230)]
		public static Localizable localizableHTTP_CHUNK_ENCODING_PREFIX_OVERFLOW()
		{
			return MESSAGE_FACTORY.getMessage("http.chunk.encoding.prefix.overflow");
		}

		[LineNumberTable(242)]
		public static Localizable localizableHTTP_CONNECTION_ESTABLISHING_ILLEGAL_STATE(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("http.connection.establishing.illegal.state", new object[1] { arg0 });
		}

		[LineNumberTable(254)]
		public static Localizable localizableTRANSPORT_SET_CLASS_LOADER_FAILED()
		{
			return MESSAGE_FACTORY.getMessage("transport.set.class.loader.failed");
		}

		[LineNumberTable(266)]
		public static Localizable localizableCONNECTION_TIMEOUT()
		{
			return MESSAGE_FACTORY.getMessage("connection.timeout");
		}

		[LineNumberTable(278)]
		public static Localizable localizableHTTP_REQUEST_NO_BUFFERED_BODY()
		{
			return MESSAGE_FACTORY.getMessage("http.request.no.buffered.body");
		}

		[LineNumberTable(290)]
		public static Localizable localizableHTTP_BODY_SIZE_OVERFLOW()
		{
			return MESSAGE_FACTORY.getMessage("http.body.size.overflow");
		}

		[LineNumberTable(302)]
		public static Localizable localizableCLOSED_BY_CLIENT_WHILE_RECEIVING()
		{
			return MESSAGE_FACTORY.getMessage("closed.by.client.while.receiving");
		}

		[LineNumberTable(314)]
		public static Localizable localizableCLOSED_WHILE_RECEIVING_BODY()
		{
			return MESSAGE_FACTORY.getMessage("closed.while.receiving.body");
		}

		/// <summary>
		/// One value, element 0 of the array, goes with this key to the factory unchanged.
		/// </summary>
		[LineNumberTable(326)]
		public static Localizable localizableHTTP_INVALID_CHUNK_SIZE_HEX_VALUE(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("http.invalid.chunk.size.hex.value", new object[1] { arg0 });
		}

		[LineNumberTable(338)]
		public static Localizable localizableWRITE_LISTENER_SET_ONLY_ONCE()
		{
			return MESSAGE_FACTORY.getMessage("write.listener.set.only.once");
		}

		[LineNumberTable(350)]
		public static Localizable localizablePROXY_UNSUPPORTED_SCHEME(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("proxy.unsupported.scheme", new object[1] { arg0 });
		}

		[LineNumberTable(362)]
		public static Localizable localizableHTTP_NEGATIVE_CONTENT_LENGTH()
		{
			return MESSAGE_FACTORY.getMessage("http.negative.content.length");
		}

		[LineNumberTable(374)]
		public static Localizable localizableSSL_SESSION_CLOSED()
		{
			return MESSAGE_FACTORY.getMessage("ssl.session.closed");
		}

		[LineNumberTable(386)]
		public static Localizable localizableCLOSED_WHILE_SENDING_REQUEST()
		{
			return MESSAGE_FACTORY.getMessage("closed.while.sending.request");
		}

		[LineNumberTable(398)]
		public static Localizable localizableHTTP_INITIAL_LINE_OVERFLOW()
		{
			return MESSAGE_FACTORY.getMessage("http.initial.line.overflow");
		}

		[LineNumberTable(410)]
		public static Localizable localizableTRANSPORT_EXECUTOR_QUEUE_LIMIT_REACHED()
		{
			return MESSAGE_FACTORY.getMessage("transport.executor.queue.limit.reached");
		}

		[LineNumberTable(422)]
		public static Localizable localizablePROXY_MISSING_AUTH_HEADER()
		{
			return MESSAGE_FACTORY.getMessage("proxy.missing.auth.header");
		}

		[LineNumberTable(434)]
		public static Localizable localizableTHREAD_POOL_MAX_SIZE_TOO_SMALL()
		{
			return MESSAGE_FACTORY.getMessage("thread.pool.max.size.too.small");
		}

		[LineNumberTable(446)]
		public static Localizable localizableCLOSED_BY_CLIENT_WHILE_SENDING()
		{
			return MESSAGE_FACTORY.getMessage("closed.by.client.while.sending");
		}

		[LineNumberTable(458)]
		public static Localizable localizableHTTP_REQUEST_BODY_SIZE_NOT_AVAILABLE()
		{
			return MESSAGE_FACTORY.getMessage("http.request.body.size.not.available");
		}

		[LineNumberTable(470)]
		public static Localizable localizableTRANSPORT_EXECUTOR_CLOSED()
		{
			return MESSAGE_FACTORY.getMessage("transport.executor.closed");
		}

		[LineNumberTable(482)]
		public static Localizable localizableHTTP_PACKET_HEADER_OVERFLOW()
		{
			return MESSAGE_FACTORY.getMessage("http.packet.header.overflow");
		}

		[LineNumberTable(494)]
		public static Localizable localizableHTTP_CONNECTION_NOT_IDLE(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("http.connection.not.idle", new object[1] { arg0 });
		}

		[LineNumberTable(506)]
		public static Localizable localizableTIMEOUT_RECEIVING_RESPONSE()
		{
			return MESSAGE_FACTORY.getMessage("timeout.receiving.response");
		}

		/// <summary>
		/// The digits in the key are part of the key string itself and follow the same name-to-key
		/// mirroring as the rest.
		/// </summary>
		[LineNumberTable(518)]
		public static Localizable localizablePROXY_407_TWICE()
		{
			return MESSAGE_FACTORY.getMessage("proxy.407.twice");
		}

		[LineNumberTable(530)]
		public static Localizable localizableTRANSPORT_CONNECTION_NOT_CLOSED()
		{
			return MESSAGE_FACTORY.getMessage("transport.connection.not.closed");
		}

		[LineNumberTable(542)]
		public static Localizable localizableHTTP_REQUEST_NO_BODY()
		{
			return MESSAGE_FACTORY.getMessage("http.request.no.body");
		}

		[LineNumberTable(554)]
		public static Localizable localizablePROXY_PASSWORD_MISSING()
		{
			return MESSAGE_FACTORY.getMessage("proxy.password.missing");
		}

		[LineNumberTable(566)]
		public static Localizable localizableHTTP_INVALID_CONTENT_LENGTH()
		{
			return MESSAGE_FACTORY.getMessage("http.invalid.content.length");
		}

		[LineNumberTable(578)]
		public static Localizable localizableASYNC_OPERATION_NOT_SUPPORTED()
		{
			return MESSAGE_FACTORY.getMessage("async.operation.not.supported");
		}

		[LineNumberTable(590)]
		public static Localizable localizablePROXY_USER_NAME_MISSING()
		{
			return MESSAGE_FACTORY.getMessage("proxy.user.name.missing");
		}

		/// <summary>
		/// One argument, passed through as element 0 just as in the other one-argument messages.
		/// </summary>
		[LineNumberTable(602)]
		public static Localizable localizablePROXY_CONNECT_FAIL(object arg0)
		{
			return MESSAGE_FACTORY.getMessage("proxy.connect.fail", new object[1] { arg0 });
		}

		[LineNumberTable(614)]
		public static Localizable localizableREDIRECT_NO_LOCATION()
		{
			return MESSAGE_FACTORY.getMessage("redirect.no.location");
		}

		[LineNumberTable(626)]
		public static Localizable localizableSTREAM_CLOSED()
		{
			return MESSAGE_FACTORY.getMessage("stream.closed");
		}

		[LineNumberTable(638)]
		public static Localizable localizableTHREAD_POOL_CORE_SIZE_TOO_SMALL()
		{
			return MESSAGE_FACTORY.getMessage("thread.pool.core.size.too.small");
		}

		[LineNumberTable(650)]
		public static Localizable localizableCONNECTION_CLOSED()
		{
			return MESSAGE_FACTORY.getMessage("connection.closed");
		}

		[LineNumberTable(662)]
		public static Localizable localizableBUFFER_INCORRECT_LENGTH()
		{
			return MESSAGE_FACTORY.getMessage("buffer.incorrect.length");
		}

		[LineNumberTable(674)]
		public static Localizable localizableREAD_LISTENER_SET_ONLY_ONCE()
		{
			return MESSAGE_FACTORY.getMessage("read.listener.set.only.once");
		}

		/// <summary>
		/// The last no-argument key; like the others it relies on MESSAGE_FACTORY having been set
		/// by the static constructor.
		/// </summary>
		[LineNumberTable(686)]
		public static Localizable localizableUNEXPECTED_DATA_IN_BUFFER()
		{
			return MESSAGE_FACTORY.getMessage("unexpected.data.in.buffer");
		}

		/// <summary>
		/// Private and empty, so the class cannot be instantiated; it is used only through its
		/// static members.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 137, 130, 105 })]
		private LocalizationMessages()
		{
		}

		/// <summary>
		/// Worked trace: NEGATIVE_CHUNK_SIZE(a, b) calls localizableNEGATIVE_CHUNK_SIZE(a, b),
		/// which calls getMessage("negative.chunk.size", [a, b]); the resulting Localizable goes to
		/// LOCALIZER.localize, whose string is returned.
		/// </summary>
		[LineNumberTable(34)]
		public static string NEGATIVE_CHUNK_SIZE(object arg0, object arg1)
		{
			return LOCALIZER.localize(localizableNEGATIVE_CHUNK_SIZE(arg0, arg1));
		}

		/// <summary>
		/// Formats at once: it builds the Localizable through its localizable twin and passes it
		/// straight to LOCALIZER; callers that need the unformatted Localizable use that twin
		/// instead.
		/// </summary>
		[LineNumberTable(46)]
		public static string HTTP_UNEXPECTED_CHUNK_HEADER()
		{
			return LOCALIZER.localize(localizableHTTP_UNEXPECTED_CHUNK_HEADER());
		}

		[LineNumberTable(58)]
		public static string REDIRECT_ERROR_DETERMINING_LOCATION()
		{
			return LOCALIZER.localize(localizableREDIRECT_ERROR_DETERMINING_LOCATION());
		}

		[LineNumberTable(70)]
		public static string HTTP_TRAILER_HEADER_OVERFLOW()
		{
			return LOCALIZER.localize(localizableHTTP_TRAILER_HEADER_OVERFLOW());
		}

		[LineNumberTable(82)]
		public static string REDIRECT_INFINITE_LOOP()
		{
			return LOCALIZER.localize(localizableREDIRECT_INFINITE_LOOP());
		}

		[LineNumberTable(94)]
		public static string WRITING_FAILED()
		{
			return LOCALIZER.localize(localizableWRITING_FAILED());
		}

		[LineNumberTable(106)]
		public static string TIMEOUT_RECEIVING_RESPONSE_BODY()
		{
			return LOCALIZER.localize(localizableTIMEOUT_RECEIVING_RESPONSE_BODY());
		}

		[LineNumberTable(118)]
		public static string SYNC_OPERATION_NOT_SUPPORTED()
		{
			return LOCALIZER.localize(localizableSYNC_OPERATION_NOT_SUPPORTED());
		}

		[LineNumberTable(130)]
		public static string PROXY_FAIL_AUTH_HEADER()
		{
			return LOCALIZER.localize(localizablePROXY_FAIL_AUTH_HEADER());
		}

		[LineNumberTable(142)]
		public static string WRITE_WHEN_NOT_READY()
		{
			return LOCALIZER.localize(localizableWRITE_WHEN_NOT_READY());
		}

		/// <summary>
		/// Passes all four arguments through unchanged and in the same order, so
		/// CONNECTION_CHANGING_STATE(a, b, c, d) and its localizable twin give the same array [a,
		/// b, c, d].
		/// </summary>
		[LineNumberTable(154)]
		public static string CONNECTION_CHANGING_STATE(object arg0, object arg1, object arg2, object arg3)
		{
			return LOCALIZER.localize(localizableCONNECTION_CHANGING_STATE(arg0, arg1, arg2, arg3));
		}

		[LineNumberTable(166)]
		public static string CLOSED_WHILE_RECEIVING_RESPONSE()
		{
			return LOCALIZER.localize(localizableCLOSED_WHILE_RECEIVING_RESPONSE());
		}

		/// <summary>
		/// Wraps localizableCONNECTOR_CONFIGURATION(arg0), so the single value ends up as element 0
		/// of a one-element array before localizing.
		/// </summary>
		[LineNumberTable(178)]
		public static string CONNECTOR_CONFIGURATION(object arg0)
		{
			return LOCALIZER.localize(localizableCONNECTOR_CONFIGURATION(arg0));
		}

		[LineNumberTable(190)]
		public static string STREAM_CLOSED_FOR_INPUT()
		{
			return LOCALIZER.localize(localizableSTREAM_CLOSED_FOR_INPUT());
		}

		[LineNumberTable(202)]
		public static string PROXY_QOP_NO_SUPPORTED(object arg0)
		{
			return LOCALIZER.localize(localizablePROXY_QOP_NO_SUPPORTED(arg0));
		}

		[LineNumberTable(214)]
		public static string CLOSED_BY_CLIENT_WHILE_RECEIVING_BODY()
		{
			return LOCALIZER.localize(localizableCLOSED_BY_CLIENT_WHILE_RECEIVING_BODY());
		}

		/// <summary>
		/// Same pattern as the other one-argument messages: arg0 passes untouched through the
		/// localizable twin and becomes element 0.
		/// </summary>
		[LineNumberTable(226)]
		public static string REDIRECT_LIMIT_REACHED(object arg0)
		{
			return LOCALIZER.localize(localizableREDIRECT_LIMIT_REACHED(arg0));
		}

		[LineNumberTable(238)]
		public static string HTTP_CHUNK_ENCODING_PREFIX_OVERFLOW()
		{
			return LOCALIZER.localize(localizableHTTP_CHUNK_ENCODING_PREFIX_OVERFLOW());
		}

		[LineNumberTable(250)]
		public static string HTTP_CONNECTION_ESTABLISHING_ILLEGAL_STATE(object arg0)
		{
			return LOCALIZER.localize(localizableHTTP_CONNECTION_ESTABLISHING_ILLEGAL_STATE(arg0));
		}

		[LineNumberTable(262)]
		public static string TRANSPORT_SET_CLASS_LOADER_FAILED()
		{
			return LOCALIZER.localize(localizableTRANSPORT_SET_CLASS_LOADER_FAILED());
		}

		[LineNumberTable(274)]
		public static string CONNECTION_TIMEOUT()
		{
			return LOCALIZER.localize(localizableCONNECTION_TIMEOUT());
		}

		[LineNumberTable(286)]
		public static string HTTP_REQUEST_NO_BUFFERED_BODY()
		{
			return LOCALIZER.localize(localizableHTTP_REQUEST_NO_BUFFERED_BODY());
		}

		[LineNumberTable(298)]
		public static string HTTP_BODY_SIZE_OVERFLOW()
		{
			return LOCALIZER.localize(localizableHTTP_BODY_SIZE_OVERFLOW());
		}

		[LineNumberTable(310)]
		public static string CLOSED_BY_CLIENT_WHILE_RECEIVING()
		{
			return LOCALIZER.localize(localizableCLOSED_BY_CLIENT_WHILE_RECEIVING());
		}

		[LineNumberTable(322)]
		public static string CLOSED_WHILE_RECEIVING_BODY()
		{
			return LOCALIZER.localize(localizableCLOSED_WHILE_RECEIVING_BODY());
		}

		/// <summary>
		/// The argument goes to localizableHTTP_INVALID_CHUNK_SIZE_HEX_VALUE as is; nothing in this
		/// class checks or formats it before the factory sees it.
		/// </summary>
		[LineNumberTable(334)]
		public static string HTTP_INVALID_CHUNK_SIZE_HEX_VALUE(object arg0)
		{
			return LOCALIZER.localize(localizableHTTP_INVALID_CHUNK_SIZE_HEX_VALUE(arg0));
		}

		[LineNumberTable(346)]
		public static string WRITE_LISTENER_SET_ONLY_ONCE()
		{
			return LOCALIZER.localize(localizableWRITE_LISTENER_SET_ONLY_ONCE());
		}

		/// <summary>
		/// Wraps localizablePROXY_UNSUPPORTED_SCHEME(arg0); any change to how the argument is
		/// packed belongs in that twin, so both forms stay consistent.
		/// </summary>
		[LineNumberTable(358)]
		public static string PROXY_UNSUPPORTED_SCHEME(object arg0)
		{
			return LOCALIZER.localize(localizablePROXY_UNSUPPORTED_SCHEME(arg0));
		}

		[LineNumberTable(370)]
		public static string HTTP_NEGATIVE_CONTENT_LENGTH()
		{
			return LOCALIZER.localize(localizableHTTP_NEGATIVE_CONTENT_LENGTH());
		}

		[LineNumberTable(382)]
		public static string SSL_SESSION_CLOSED()
		{
			return LOCALIZER.localize(localizableSSL_SESSION_CLOSED());
		}

		[LineNumberTable(394)]
		public static string CLOSED_WHILE_SENDING_REQUEST()
		{
			return LOCALIZER.localize(localizableCLOSED_WHILE_SENDING_REQUEST());
		}

		[LineNumberTable(406)]
		public static string HTTP_INITIAL_LINE_OVERFLOW()
		{
			return LOCALIZER.localize(localizableHTTP_INITIAL_LINE_OVERFLOW());
		}

		[LineNumberTable(418)]
		public static string TRANSPORT_EXECUTOR_QUEUE_LIMIT_REACHED()
		{
			return LOCALIZER.localize(localizableTRANSPORT_EXECUTOR_QUEUE_LIMIT_REACHED());
		}

		[LineNumberTable(430)]
		public static string PROXY_MISSING_AUTH_HEADER()
		{
			return LOCALIZER.localize(localizablePROXY_MISSING_AUTH_HEADER());
		}

		[LineNumberTable(442)]
		public static string THREAD_POOL_MAX_SIZE_TOO_SMALL()
		{
			return LOCALIZER.localize(localizableTHREAD_POOL_MAX_SIZE_TOO_SMALL());
		}

		[LineNumberTable(454)]
		public static string CLOSED_BY_CLIENT_WHILE_SENDING()
		{
			return LOCALIZER.localize(localizableCLOSED_BY_CLIENT_WHILE_SENDING());
		}

		[LineNumberTable(466)]
		public static string HTTP_REQUEST_BODY_SIZE_NOT_AVAILABLE()
		{
			return LOCALIZER.localize(localizableHTTP_REQUEST_BODY_SIZE_NOT_AVAILABLE());
		}

		[LineNumberTable(478)]
		public static string TRANSPORT_EXECUTOR_CLOSED()
		{
			return LOCALIZER.localize(localizableTRANSPORT_EXECUTOR_CLOSED());
		}

		[LineNumberTable(490)]
		public static string HTTP_PACKET_HEADER_OVERFLOW()
		{
			return LOCALIZER.localize(localizableHTTP_PACKET_HEADER_OVERFLOW());
		}

		/// <summary>
		/// Wraps localizableHTTP_CONNECTION_NOT_IDLE(arg0); the string form and its localizable
		/// twin always carry the same key and argument.
		/// </summary>
		[LineNumberTable(502)]
		public static string HTTP_CONNECTION_NOT_IDLE(object arg0)
		{
			return LOCALIZER.localize(localizableHTTP_CONNECTION_NOT_IDLE(arg0));
		}

		[LineNumberTable(514)]
		public static string TIMEOUT_RECEIVING_RESPONSE()
		{
			return LOCALIZER.localize(localizableTIMEOUT_RECEIVING_RESPONSE());
		}

		/// <summary>
		/// Each string method builds a new Localizable on every call and formats it right away; no
		/// text is kept between calls.
		/// </summary>
		[LineNumberTable(526)]
		public static string PROXY_407_TWICE()
		{
			return LOCALIZER.localize(localizablePROXY_407_TWICE());
		}

		[LineNumberTable(538)]
		public static string TRANSPORT_CONNECTION_NOT_CLOSED()
		{
			return LOCALIZER.localize(localizableTRANSPORT_CONNECTION_NOT_CLOSED());
		}

		[LineNumberTable(550)]
		public static string HTTP_REQUEST_NO_BODY()
		{
			return LOCALIZER.localize(localizableHTTP_REQUEST_NO_BODY());
		}

		[LineNumberTable(562)]
		public static string PROXY_PASSWORD_MISSING()
		{
			return LOCALIZER.localize(localizablePROXY_PASSWORD_MISSING());
		}

		[LineNumberTable(574)]
		public static string HTTP_INVALID_CONTENT_LENGTH()
		{
			return LOCALIZER.localize(localizableHTTP_INVALID_CONTENT_LENGTH());
		}

		[LineNumberTable(586)]
		public static string ASYNC_OPERATION_NOT_SUPPORTED()
		{
			return LOCALIZER.localize(localizableASYNC_OPERATION_NOT_SUPPORTED());
		}

		[LineNumberTable(598)]
		public static string PROXY_USER_NAME_MISSING()
		{
			return LOCALIZER.localize(localizablePROXY_USER_NAME_MISSING());
		}

		/// <summary>
		/// One-argument wrapper around localizablePROXY_CONNECT_FAIL(arg0), which boxes the value
		/// into a one-element array for the factory.
		/// </summary>
		[LineNumberTable(610)]
		public static string PROXY_CONNECT_FAIL(object arg0)
		{
			return LOCALIZER.localize(localizablePROXY_CONNECT_FAIL(arg0));
		}

		[LineNumberTable(622)]
		public static string REDIRECT_NO_LOCATION()
		{
			return LOCALIZER.localize(localizableREDIRECT_NO_LOCATION());
		}

		[LineNumberTable(634)]
		public static string STREAM_CLOSED()
		{
			return LOCALIZER.localize(localizableSTREAM_CLOSED());
		}

		[LineNumberTable(646)]
		public static string THREAD_POOL_CORE_SIZE_TOO_SMALL()
		{
			return LOCALIZER.localize(localizableTHREAD_POOL_CORE_SIZE_TOO_SMALL());
		}

		[LineNumberTable(658)]
		public static string CONNECTION_CLOSED()
		{
			return LOCALIZER.localize(localizableCONNECTION_CLOSED());
		}

		[LineNumberTable(670)]
		public static string BUFFER_INCORRECT_LENGTH()
		{
			return LOCALIZER.localize(localizableBUFFER_INCORRECT_LENGTH());
		}

		[LineNumberTable(682)]
		public static string READ_LISTENER_SET_ONLY_ONCE()
		{
			return LOCALIZER.localize(localizableREAD_LISTENER_SET_ONLY_ONCE());
		}

		/// <summary>
		/// The last string method; like every one above it, it depends on both MESSAGE_FACTORY and
		/// LOCALIZER, which the static constructor below assigns.
		/// </summary>
		[LineNumberTable(694)]
		public static string UNEXPECTED_DATA_IN_BUFFER()
		{
			return LOCALIZER.localize(localizableUNEXPECTED_DATA_IN_BUFFER());
		}

		/// <summary>
		/// Runs once before any static member is used, so both readonly fields are set before the
		/// first message method can run.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 138, 162, 118 })]
		static LocalizationMessages()
		{
			// The factory gets the same base name that BundleSupplier passes to
			// ResourceBundle.getBundle, plus a new supplier instance through which it loads the
			// bundle for a given locale.
			MESSAGE_FACTORY = new LocalizableMessageFactory("org.glassfish.jersey.client.internal.jdkconnector.localization", new BundleSupplier());
			// Created with no arguments; it is the one Localizer through which every
			// string-returning method in the class formats its message.
			LOCALIZER = new Localizer();
		}
	}
}
