/*
 * Turns model objects into JSON text and back by reflection, with no code for each type. serialize
 * and toJson walk a value recursively: fixed kinds first, then a JsonValue method, then the enum
 * name, then the JsonProperty fields. deserialize and fromJson go the other way. A GenericType
 * leads them: its raw type picks the branch and its type arguments type the items of maps and
 * lists. Where no type is known, untyped picks one from the JSON itself. Both directions share
 * properties for field names and annotated for marked methods.
 */
using System.Reflection;
using System.Text.Json.Nodes;

namespace ch.talrinex.core.swagger.client
{
	/// <summary>
	/// JSON for the generated models, through System.Text.Json: a model's fields go by their
	/// JsonProperty names (null fields left out unless JsonInclude says ALWAYS, unknown properties
	/// skipped on reading), an enum by its JsonValue method and back through its JsonCreator
	/// method, boxed numbers and Booleans as JSON numbers and literals, a Joda DateTime as ISO-8601
	/// text, java.util lists and maps as arrays and objects (their item type read from the field's
	/// Signature).
	/// </summary>
	public static class Json
	{
		/// <summary>
		/// DeclaredOnly keeps each GetFields call to one class, since properties climbs the base
		/// types itself; NonPublic lets private model fields be read and written.
		/// </summary>
		private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		public static string serialize(object value)
		{
			// toJson gives null for a null value, so serialize(null) returns the text null rather
			// than an empty string.
			return toJson(value)?.ToJsonString() ?? "null";
		}

		public static object deserialize(string json, global::javax.ws.rs.core.GenericType type)
		{
			// A JSON text of null parses to a null node, which fromJson turns into null whatever
			// the requested type.
			return fromJson(JsonNode.Parse(json), type);
		}

		private static JsonNode toJson(object value)
		{
			switch (value)
			{
				case null:
					return null;
				case string s:
					return JsonValue.Create(s);
				case bool b:
					return JsonValue.Create(b);
				case global::java.lang.Boolean b:
					return JsonValue.Create(b.booleanValue());
				// Double must come before Number: any other java.lang.Number goes through
				// longValue and is written as a whole number.
				case global::java.lang.Double d:
					return JsonValue.Create(d.doubleValue());
				case global::java.lang.Number n:
					return JsonValue.Create(n.longValue());
				case int i:
					return JsonValue.Create(i);
				case long l:
					return JsonValue.Create(l);
				case double x:
					return JsonValue.Create(x);
				case global::org.joda.time.DateTime t:
					return JsonValue.Create(t.toString());
				case global::java.util.Map map:
				{
					JsonObject entries = new JsonObject();
					// Keys become text through String.valueOf; two keys with the same text leave
					// only the value iterated last.
					foreach (object key in map.keySet().toArray())
					{
						entries[global::java.lang.String.valueOf(key)] = toJson(map.get(key));
					}
					return entries;
				}
				case global::java.util.Collection collection:
				{
					JsonArray elements = new JsonArray();
					foreach (object item in collection.toArray())
					{
						elements.Add(toJson(item));
					}
					return elements;
				}
			}
			// Reached only by values that none of the cases above match. A JsonValue method is
			// tried before the enum name, so an enum that has one is written as that method's
			// result, itself converted again.
			MethodInfo jsonValue = annotated(value.GetType(), typeof(global::com.fasterxml.jackson.annotation.JsonValueAttribute), false);
			if (jsonValue != null)
			{
				return toJson(jsonValue.Invoke(value, null));
			}
			if (value is global::java.lang.Enum e)
			{
				return JsonValue.Create(e.name());
			}
			JsonObject json = new JsonObject();
			foreach ((string name, FieldInfo field) in properties(value.GetType()))
			{
				object fieldValue = field.GetValue(value);
				// A null field is left out, or written as JSON null when JsonInclude says ALWAYS.
				if (fieldValue != null || field.GetCustomAttribute<global::com.fasterxml.jackson.annotation.JsonIncludeAttribute>()?.value == "ALWAYS")
				{
					json[name] = toJson(fieldValue);
				}
			}
			return json;
		}

		private static object fromJson(JsonNode node, global::javax.ws.rs.core.GenericType type)
		{
			global::System.Type raw = type.getRawType();
			global::javax.ws.rs.core.GenericType[] args = type.getTypeArguments();
			// A JSON null yields null for every target, int and the other primitives included.
			if (node == null)
			{
				return null;
			}
			if (raw == typeof(object))
			{
				return untyped(node);
			}
			if (raw == typeof(string))
			{
				// A JSON string yields its text without quotes, a number its literal text (12
				// gives "12"), and an object or array its compact JSON.
				return node is JsonValue ? node.GetValue<global::System.Text.Json.JsonElement>().ToString() : node.ToJsonString();
			}
			if (raw == typeof(global::java.lang.Integer) || raw == typeof(int))
			{
				// The boxed Java types are built through valueOf; a number that does not fit the
				// target, such as 2.5 for an int, makes GetValue throw.
				return raw == typeof(int) ? node.GetValue<int>() : global::java.lang.Integer.valueOf(node.GetValue<int>());
			}
			if (raw == typeof(global::java.lang.Long) || raw == typeof(long))
			{
				return raw == typeof(long) ? node.GetValue<long>() : global::java.lang.Long.valueOf(node.GetValue<long>());
			}
			if (raw == typeof(global::java.lang.Double) || raw == typeof(double))
			{
				return raw == typeof(double) ? node.GetValue<double>() : global::java.lang.Double.valueOf(node.GetValue<double>());
			}
			if (raw == typeof(global::java.lang.Boolean) || raw == typeof(bool))
			{
				return raw == typeof(bool) ? node.GetValue<bool>() : global::java.lang.Boolean.valueOf(node.GetValue<bool>());
			}
			if (raw == typeof(global::org.joda.time.DateTime))
			{
				return global::org.joda.time.DateTime.parse(node.GetValue<string>());
			}
			// Any Map type, interface or class, is filled as a HashMap with string keys. With two
			// type arguments the values are read as the second, so Map<String, Integer> gives
			// Integer values; otherwise each value goes through untyped.
			if (typeof(global::java.util.Map).IsAssignableFrom(raw))
			{
				global::java.util.Map map = new global::java.util.HashMap();
				foreach (global::System.Collections.Generic.KeyValuePair<string, JsonNode> p in node.AsObject())
				{
					map.put(p.Key, args.Length == 2 ? fromJson(p.Value, args[1]) : untyped(p.Value));
				}
				return map;
			}
			if (typeof(global::java.util.Collection).IsAssignableFrom(raw))
			{
				// Any Collection type is read into an ArrayList, its items typed by the single
				// type argument when there is one.
				global::java.util.List list = new global::java.util.ArrayList();
				foreach (JsonNode item in node.AsArray())
				{
					list.add(args.Length == 1 ? fromJson(item, args[0]) : untyped(item));
				}
				return list;
			}
			// A static JsonCreator method builds the value from the node read as that method's
			// first parameter type, so a creator taking a string gets the JSON text.
			MethodInfo creator = annotated(raw, typeof(global::com.fasterxml.jackson.annotation.JsonCreatorAttribute), true);
			if (creator != null)
			{
				global::System.Type parameter = creator.GetParameters()[0].ParameterType;
				return creator.Invoke(null, new[] { fromJson(node, global::javax.ws.rs.core.GenericType.forType(parameter)) });
			}
			// The nonPublic flag allows a private parameterless constructor; fields whose names
			// are absent from the JSON keep what that constructor set.
			object model = global::System.Activator.CreateInstance(raw, true);
			JsonObject json = node.AsObject();
			foreach ((string name, FieldInfo field) in properties(raw))
			{
				if (json.TryGetPropertyValue(name, out JsonNode value))
				{
					// The Signature text carries the field's generic type, so a list field's items
					// come out typed; without it only the raw field type is known and the items
					// are read untyped.
					global::IKVM.Attributes.SignatureAttribute signature = field.GetCustomAttribute<global::IKVM.Attributes.SignatureAttribute>();
					field.SetValue(model, fromJson(value, signature != null ? global::javax.ws.rs.core.GenericType.forSignature(signature.Signature) : global::javax.ws.rs.core.GenericType.forType(field.FieldType)));
				}
			}
			return model;
		}

		/// <summary>JSON without a declared type: objects as HashMap, arrays as ArrayList, whole numbers as Integer or Long.</summary>
		private static object untyped(JsonNode node)
		{
			switch (node)
			{
				case null:
					return null;
				case JsonObject:
					// The HashMap type has no type arguments, so nested values are read through
					// untyped in turn.
					return fromJson(node, global::javax.ws.rs.core.GenericType.forType(typeof(global::java.util.HashMap)));
				case JsonArray:
					return fromJson(node, global::javax.ws.rs.core.GenericType.forType(typeof(global::java.util.ArrayList)));
			}
			global::System.Text.Json.JsonElement element = node.GetValue<global::System.Text.Json.JsonElement>();
			switch (element.ValueKind)
			{
				case global::System.Text.Json.JsonValueKind.String:
					return element.GetString();
				case global::System.Text.Json.JsonValueKind.True:
				case global::System.Text.Json.JsonValueKind.False:
					return global::java.lang.Boolean.valueOf(element.GetBoolean());
				case global::System.Text.Json.JsonValueKind.Number:
					// Int32 is tried before Int64 and then double: 5 gives an Integer, 3000000000
					// a Long, 2.5 a Double.
					return element.TryGetInt32(out int intValue) ? global::java.lang.Integer.valueOf(intValue) : element.TryGetInt64(out long longValue) ? global::java.lang.Long.valueOf(longValue) : (object)global::java.lang.Double.valueOf(element.GetDouble());
			}
			return null;
		}

		/// <summary>The fields with a JsonProperty name, from the class down to java.lang.Object.</summary>
		private static global::System.Collections.Generic.IEnumerable<(string, FieldInfo)> properties(global::System.Type type)
		{
			// Subclass fields come first, then each base class's, stopping before
			// java.lang.Object.
			for (global::System.Type t = type; t != null && t != typeof(global::java.lang.Object); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(Instance))
				{
					global::com.fasterxml.jackson.annotation.JsonPropertyAttribute property = field.GetCustomAttribute<global::com.fasterxml.jackson.annotation.JsonPropertyAttribute>();
					if (property != null)
					{
						// A JsonProperty with no value falls back to the field's own name.
						yield return (property.value ?? field.Name, field);
					}
				}
			}
		}

		private static MethodInfo annotated(global::System.Type type, global::System.Type attribute, bool isStatic)
		{
			// The first method in GetMethods order that carries the attribute wins; isStatic picks
			// static methods for creators and instance methods for JsonValue.
			foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance)))
			{
				if (method.IsDefined(attribute, true))
				{
					return method;
				}
			}
			return null;
		}
	}
}
