// Stand-in for the device's Java classes (java.*, android.*, org.json.*) that the binding and the
// SDK's Java side use. Each C# type here is the Java class of the same full name, run by JavaRuntime.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace java.lang {
	public class Object {
	}

	public class Enum {
		readonly string enumName;
		readonly int enumOrdinal;

		protected Enum (string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string ToString () => enumName;

		/// <summary>Enum.valueOf: the constant of that name, else IllegalArgumentException.</summary>
		public static T valueOf<T> (T [] values, string name) where T : Enum
		{
			// A null name ends in IllegalArgumentException here, whereas Java's Enum.valueOf
			// throws NullPointerException for it.
			foreach (var v in values)
				if (v.enumName == name)
					return v;
			throw new IllegalArgumentException ($"No enum constant {typeof (T).FullName}.{name}");
		}
	}

	public class Throwable : System.Exception {
		public Throwable (string message) : base (message) { }
		public Throwable (System.Exception cause) : base (cause?.Message, cause) { }
		public string getMessage () => Message;
	}

	public class Exception : Throwable {
		public Exception (string message) : base (message) { }
		public Exception (System.Exception cause) : base (cause) { }
	}

	public class RuntimeException : Exception {
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (System.Exception cause) : base (cause) { }
	}

	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) { }
	}

	public class Thread {
		readonly string threadName;

		public Thread (string name)
		{
			threadName = name;
		}

		public string getName () => threadName;
	}
}

namespace java.io {
	public class File {
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		/// <summary>
		/// Path.GetFullPath also resolves "." and ".." segments, which Java's getAbsolutePath keeps
		/// as written.
		/// </summary>
		public string getAbsolutePath () => Path.GetFullPath (path);
	}

	public class IOException : java.lang.Exception {
		public IOException (string message) : base (message) { }
	}

	public class FileOutputStream {
		Stream stream;

		public FileOutputStream (string name)
		{
			try {
				stream = System.IO.File.Create (name);
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new FileNotFoundException (name);
			}
		}

		public void write (byte [] b)
		{
			if (stream == null)
				throw new IOException ("Stream Closed");
			stream.Write (b, 0, b.Length);
		}

		public void close ()
		{
			stream?.Dispose ();
			stream = null;
		}
	}

	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace org.json {
	public class JSONException : java.lang.RuntimeException {
		public JSONException (string message) : base (message) { }
	}

	/// <summary>org.json.JSONObject, handed on to System.Text.Json.</summary>
	public class JSONObject {
		readonly JsonObject node;

		public JSONObject (string json)
		{
			try {
				node = JsonNode.Parse (json) as JsonObject;
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
			if (node == null)
				throw new JSONException ($"Value {json} cannot be converted to JSONObject");
		}

		public string getString (string name)
		{
			// A JSON null throws here, while Android's org.json returns the text "null" for it.
			if (!node.TryGetPropertyValue (name, out var value) || value == null)
				throw new JSONException ($"No value for {name}");
			return value.GetValueKind () == JsonValueKind.String ? value.GetValue<string> () : value.ToJsonString ();
		}

		public override string ToString () => node.ToJsonString ();
		public string toString () => ToString ();
	}
}
