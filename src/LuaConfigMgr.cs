using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using LuaInterface;

/// <summary>
/// Config lookups for Lua. A config type is named by its full name (e.g.
/// "telnorix.proto.config.QualifyingBuyTimesConfig", or "SceneData"); its rows are read once from
/// its table (ConfigBase) and kept. A lookup names the key field(s) (several joined by ',') and
/// gives a Lua table holding the key value(s) in that order; the value getters take the name of the
/// member to give back after the key values, e.g.
/// GetConfigDataUInt32("telnorix.proto.config.QualifyingBuyTimesConfig", "buy_times", {2, "consume_value"}).
/// </summary>
public static class LuaConfigMgr
{
	private static readonly Dictionary<Type, IList> loadedRows = new Dictionary<Type, IList>();

	/// <summary>
	/// The row as a Lua table, or nil if no row has that key.
	/// </summary>
	public static LuaTable GetConfigDataLuaTable(string datatype, string mode, LuaTable fieldAttrTable)
	{
		object row = FindRow(datatype, mode, fieldAttrTable);
		return row == null ? null : ToLuaTable(row);
	}

	/// <summary>
	/// The asked member of the row as Int32, or 0 if no row has that key.
	/// </summary>
	public static int GetConfigDataInt32(string datatype, string mode, LuaTable fieldAttrTable)
	{
		object value = GetValue(datatype, mode, fieldAttrTable);
		return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The asked member of the row as UInt32, or 0 if no row has that key.
	/// </summary>
	public static uint GetConfigDataUInt32(string datatype, string mode, LuaTable fieldAttrTable)
	{
		object value = GetValue(datatype, mode, fieldAttrTable);
		return value == null ? 0 : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The asked member of the row as a string, or nil if no row has that key.
	/// </summary>
	public static string GetConfigDataString(string datatype, string mode, LuaTable fieldAttrTable)
	{
		object value = GetValue(datatype, mode, fieldAttrTable);
		return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The asked collection member of the row as a Lua array, or nil if no row has that key.
	/// </summary>
	public static LuaTable GetConfigDataIEnumerable(string datatype, string mode, LuaTable fieldAttrTable)
	{
		return CollectionTable<IEnumerable>(datatype, mode, fieldAttrTable);
	}

	/// <summary>
	/// The asked list member of the row as a Lua array, or nil if no row has that key.
	/// </summary>
	public static LuaTable GetConfigDataIList(string datatype, string mode, LuaTable fieldAttrTable)
	{
		return CollectionTable<IList>(datatype, mode, fieldAttrTable);
	}

	/// <summary>
	/// The asked dictionary member of the row as a Lua table, or nil if no row has that key.
	/// </summary>
	public static LuaTable GetConfigDataIDictionary(string datatype, string mode, LuaTable fieldAttrTable)
	{
		return CollectionTable<IDictionary>(datatype, mode, fieldAttrTable);
	}

	/// <summary>
	/// The dictionary as a Lua table with the same keys and values; nil for nil.
	/// </summary>
	public static LuaTable GenerateuintDict(IDictionary dictobj)
	{
		return dictobj == null ? null : ToLuaTable(dictobj);
	}

	/// <summary>
	/// The row of config type typeFullName whose key field(s) hold the key values, or null.
	/// Throws ArgumentException for an unknown type or member or a missing key value.
	/// </summary>
	public static object FindRow(string typeFullName, string keyField, LuaTable key)
	{
		Type type = typeof(LuaConfigMgr).Assembly.GetType(typeFullName);
		if (type == null)
		{
			throw new ArgumentException("unknown config type " + typeFullName);
		}
		if (key == null)
		{
			throw new ArgumentException("no key given for " + typeFullName);
		}
		string[] fields = keyField.Split(',');
		object[] values = new object[fields.Length];
		for (int i = 0; i < fields.Length; i++)
		{
			fields[i] = fields[i].Trim();
			Type memberType = MemberType(type, fields[i]);
			object luaValue = key[i + 1];
			if (luaValue == null)
			{
				throw new ArgumentException("no value given for key " + fields[i] + " of " + typeFullName);
			}
			values[i] = ConfigBase.ParseValue(Convert.ToString(luaValue, CultureInfo.InvariantCulture), memberType);
		}
		foreach (object row in Rows(type))
		{
			bool match = true;
			for (int i = 0; i < fields.Length && match; i++)
			{
				match = values[i].Equals(MemberValue(row, fields[i]));
			}
			if (match)
			{
				return row;
			}
		}
		return null;
	}

	/// <summary>
	/// A C# value as Lua sees it: collections and objects become Lua tables (lists 1-based,
	/// dictionaries by key, objects by member name), other values stay as they are.
	/// </summary>
	public static LuaTable ToLuaTable(object obj)
	{
		LuaTable table = LuaScriptMgr.Instance.NewTable();
		IDictionary dict = obj as IDictionary;
		if (dict != null)
		{
			foreach (DictionaryEntry entry in dict)
			{
				table[entry.Key] = ToLuaValue(entry.Value);
			}
			return table;
		}
		IEnumerable items = obj as IEnumerable;
		if (items != null)
		{
			int index = 1;
			foreach (object item in items)
			{
				table[index++] = ToLuaValue(item);
			}
			return table;
		}
		Type type = obj.GetType();
		foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			table[field.Name] = ToLuaValue(field.GetValue(obj));
		}
		foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
		{
			if (prop.CanRead && prop.GetIndexParameters().Length == 0)
			{
				table[prop.Name] = ToLuaValue(prop.GetValue(obj, null));
			}
		}
		return table;
	}

	private static object ToLuaValue(object value)
	{
		if (value == null || value is string || value is Enum || value.GetType().IsPrimitive)
		{
			return value;
		}
		return ToLuaTable(value);
	}

	private static IList Rows(Type type)
	{
		IList rows;
		if (!loadedRows.TryGetValue(type, out rows))
		{
			rows = ConfigBase.ReadRows(type, ConfigBase.TableNameOf(type.Name));
			loadedRows[type] = rows;
		}
		return rows;
	}

	// The member named after the key values, of the row found; null when no row has the key.
	private static object GetValue(string datatype, string mode, LuaTable fieldAttrTable)
	{
		object row = FindRow(datatype, mode, fieldAttrTable);
		string member = fieldAttrTable[mode.Split(',').Length + 1] as string;
		if (member == null)
		{
			throw new ArgumentException("no member of " + datatype + " named after the key values");
		}
		MemberType(typeof(LuaConfigMgr).Assembly.GetType(datatype), member);
		return row == null ? null : MemberValue(row, member);
	}

	private static LuaTable CollectionTable<T>(string datatype, string mode, LuaTable fieldAttrTable) where T : class
	{
		object value = GetValue(datatype, mode, fieldAttrTable);
		if (value == null)
		{
			return null;
		}
		if (!(value is T))
		{
			throw new ArgumentException(fieldAttrTable[mode.Split(',').Length + 1] + " of " + datatype + " is no " + typeof(T).Name);
		}
		return ToLuaTable(value);
	}

	private static Type MemberType(Type type, string name)
	{
		FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
		if (field != null)
		{
			return field.FieldType;
		}
		PropertyInfo prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		if (prop != null)
		{
			return prop.PropertyType;
		}
		throw new ArgumentException(type.FullName + " has no member " + name);
	}

	private static object MemberValue(object row, string name)
	{
		FieldInfo field = row.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
		if (field != null)
		{
			return field.GetValue(row);
		}
		return row.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance).GetValue(row, null);
	}
}
