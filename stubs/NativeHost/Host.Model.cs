// Stand-in for the CAD program's object model behind the native functions (../shared/DESIGN.md, "The
// CAD program's model behind the API"): each native object is a block from the low arena, so its
// address fits the module's 4-byte slots; a field the module reads at an offset lives at that offset,
// and every other value lives here, in one table keyed by the block's address. The Host.<area>.cs
// files give each native function on a job's path a short body over these helpers.
using System;
using System.Collections.Generic;

internal static unsafe class NativeModel
{
    private static readonly Dictionary<int, Dictionary<string, object>> values = new Dictionary<int, Dictionary<string, object>>();

    /// <summary>A new zeroed native object of p1 bytes (at least 16), known to the table under its kind.</summary>
    internal static void* New(string kind, uint size = 16u)
    {
        void* block = Module1.@new(Math.Max(size, 16u));
        lock (values)
        {
            values[(int)block] = new Dictionary<string, object> { { "kind", kind } };
        }
        return block;
    }

    internal static int Address(void* obj)
    {
        return (int)obj;
    }

    internal static bool Exists(void* obj)
    {
        lock (values)
        {
            return obj != null && values.ContainsKey((int)obj);
        }
    }

    internal static string Kind(void* obj)
    {
        return Get<string>(obj, "kind");
    }

    private static Dictionary<string, object> Entry(void* obj)
    {
        Dictionary<string, object> entry;
        if (!values.TryGetValue((int)obj, out entry))
        {
            values[(int)obj] = entry = new Dictionary<string, object>();
        }
        return entry;
    }

    /// <summary>The value stored under the name, or the default given when none is.</summary>
    internal static T Get<T>(void* obj, string name, T defaultValue = default(T))
    {
        lock (values)
        {
            object value;
            return Entry(obj).TryGetValue(name, out value) ? (T)value : defaultValue;
        }
    }

    /// <summary>The value stored under the name; the first time, the one made by create is stored.</summary>
    internal static T Get<T>(void* obj, string name, Func<T> create)
    {
        lock (values)
        {
            object value;
            if (Entry(obj).TryGetValue(name, out value))
            {
                return (T)value;
            }
        }
        T created = create();
        lock (values)
        {
            object value;
            if (Entry(obj).TryGetValue(name, out value))
            {
                return (T)value;
            }
            Entry(obj)[name] = created;
            return created;
        }
    }

    internal static void Set(void* obj, string name, object value)
    {
        lock (values)
        {
            Entry(obj)[name] = value;
        }
    }

    internal static bool Has(void* obj, string name)
    {
        lock (values)
        {
            return Entry(obj).ContainsKey(name);
        }
    }

    /// <summary>A child object kept under the name, made by create the first time it is asked for.</summary>
    internal static void* Child(void* obj, string name, Func<IntPtr> create)
    {
        return (void*)Get<IntPtr>(obj, name, create);
    }

    /// <summary>The list of child object addresses kept under the name (made empty the first time).</summary>
    internal static List<int> Children(void* obj, string name)
    {
        return Get<List<int>>(obj, name, () => new List<int>());
    }

    /// <summary>The next number of the counter kept on the object: unique there, never reused.</summary>
    internal static int Next(void* obj, string counter, int first = 1)
    {
        lock (values)
        {
            object value;
            int next = Entry(obj).TryGetValue(counter, out value) ? (int)value : first;
            Entry(obj)[counter] = next + 1;
            return next;
        }
    }

    /// <summary>A new object holding a copy of the block's bytes and of its values (lists copied, not shared).</summary>
    internal static void* Copy(void* obj)
    {
        void* copy = Module1.@new(*(uint*)((byte*)obj - 16));
        CopyOnto(obj, copy);
        return copy;
    }

    /// <summary>Copies the values (and bytes) of p0 onto p1, keeping p1's address.</summary>
    internal static void CopyOnto(void* source, void* target)
    {
        uint size = Math.Min(*(uint*)((byte*)source - 16), *(uint*)((byte*)target - 16));
        Buffer.MemoryCopy(source, target, size, size);
        lock (values)
        {
            var entry = new Dictionary<string, object>();
            foreach (var pair in Entry(source))
            {
                entry[pair.Key] = pair.Value is List<int> list ? new List<int>(list) : pair.Value;
            }
            values[(int)target] = entry;
        }
    }

    /// <summary>Forgets the object and frees its block.</summary>
    internal static void Free(void* obj)
    {
        lock (values)
        {
            values.Remove((int)obj);
        }
        Module1.delete(obj);
    }

    /// <summary>A managed string of a native zero-ended UTF-16 string (null: null).</summary>
    internal static string Text(char* text)
    {
        return text == null ? null : new string(text);
    }

    /// <summary>The string stored under the name as a native string (the default when none is): the same
    /// pointer answers until the stored string changes.</summary>
    internal static char* NativeTextOf(void* obj, string name, string defaultValue = "")
    {
        string text = Get<string>(obj, name) ?? defaultValue;
        Tuple<string, IntPtr> native = Get<Tuple<string, IntPtr>>(obj, "native " + name);
        if (native == null || native.Item1 != text)
        {
            native = Tuple.Create(text, (IntPtr)NativeText(text));
            Set(obj, "native " + name, native);
        }
        return (char*)native.Item2;
    }

    /// <summary>A native zero-ended UTF-16 string in a block of its own.</summary>
    internal static char* NativeText(string text)
    {
        char* buffer = (char*)Module1.@new((uint)(text.Length + 1) * 2u);
        for (int i = 0; i < text.Length; i++)
        {
            buffer[i] = text[i];
        }
        return buffer;
    }
}
