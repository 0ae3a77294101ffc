using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

/// <summary>
/// The base of the game's config tables, and the one loader of their data files.
/// A table ships as Data/&lt;name&gt;.xml beside the game's assembly: a root element, one child
/// element a row, the row's members as attributes, e.g.
/// &lt;Scene&gt;&lt;row id="1" name="Street" icon="scene_street"/&gt;&lt;/Scene&gt;.
/// A config's table is the CoreConst name that fits it, else the config's own name.
/// </summary>
public class ConfigBase
{
	/// <summary>
	/// The configs and row types whose table has a name of its own in CoreConst.
	/// </summary>
	private static readonly Dictionary<string, string> coreConstTables = new Dictionary<string, string>
	{
		{ "SceneInfoConfig", CoreConst.DIR_XML_SCENE },
		{ "SceneData", CoreConst.DIR_XML_SCENE },
		{ "AttrNameData", CoreConst.DIR_XML_ATTRNAME },
		{ "PlayerIconConfig", CoreConst.DIR_XML_PLAYICONICONCONFIG },
		{ "PlayerIconData", CoreConst.DIR_XML_PLAYICONICONCONFIG },
		{ "BadgeAttrConfig", CoreConst.DIR_XML_BADGE_ATTRIBUTE },
		{ "QualifyingDayAwardsConfig", CoreConst.DIR_XML_QUALIFYING_DAYWARDS },
		{ "QualifyingRobotConfig", CoreConst.DIR_XML_QUALIFYING_ROBOT },
		{ "QualifyingBuyTimesConfig", CoreConst.DIR_XML_QUALIFYING_CONSUME },
	};

	/// <summary>
	/// The folder the tables ship in: Data beside the game's assembly.
	/// </summary>
	public static string DataFolder
	{
		get
		{
			string dir = Path.GetDirectoryName(typeof(ConfigBase).Assembly.Location);
			if (string.IsNullOrEmpty(dir))
			{
				dir = AppContext.BaseDirectory;
			}
			return Path.Combine(dir, "Data");
		}
	}

	/// <summary>
	/// The table a config (given by its type name, without namespace) loads its rows from.
	/// </summary>
	public static string TableNameOf(string configName)
	{
		string name;
		if (coreConstTables.TryGetValue(configName, out name))
		{
			return name;
		}
		return configName;
	}

	/// <summary>
	/// The rows of a table, each as its attributes by name, in file order.
	/// Throws FileNotFoundException if the table does not ship, InvalidDataException if it is not
	/// well-formed XML.
	/// </summary>
	public static List<Dictionary<string, string>> ReadTable(string tableName)
	{
		string path = Path.Combine(DataFolder, tableName + ".xml");
		if (!File.Exists(path))
		{
			throw new FileNotFoundException("config table " + tableName + " not found", path);
		}
		XmlDocument doc = new XmlDocument();
		try
		{
			doc.Load(path);
		}
		catch (XmlException e)
		{
			throw new InvalidDataException("config table " + tableName + ": " + e.Message, e);
		}
		List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
		foreach (XmlNode node in doc.DocumentElement.ChildNodes)
		{
			if (node.NodeType != XmlNodeType.Element)
			{
				continue;
			}
			Dictionary<string, string> row = new Dictionary<string, string>();
			foreach (XmlAttribute attr in node.Attributes)
			{
				row[attr.Name] = attr.Value;
			}
			rows.Add(row);
		}
		return rows;
	}

	/// <summary>
	/// The rows of a table as objects of type T: each attribute sets the public field or property
	/// of that name. See ReadRows(Type, string) for the value forms and the errors.
	/// </summary>
	public static List<T> ReadRows<T>(string tableName) where T : new()
	{
		return (List<T>)ReadRows(typeof(T), tableName);
	}

	/// <summary>
	/// The rows of a table as a List of rowType. Values: numbers and strings as written, bool as
	/// true/false or 1/0, enums by name or number, lists and sets as comma-separated items,
	/// key-value pairs as key:value. Throws InvalidDataException, naming table, row and attribute,
	/// for an attribute that is no member of rowType or a value that does not convert.
	/// </summary>
	public static IList ReadRows(Type rowType, string tableName)
	{
		IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(rowType));
		int index = 0;
		foreach (Dictionary<string, string> row in ReadTable(tableName))
		{
			index++;
			object obj = Activator.CreateInstance(rowType);
			foreach (KeyValuePair<string, string> attr in row)
			{
				string where = "config table " + tableName + " row " + index + ": " + attr.Key;
				FieldInfo field = rowType.GetField(attr.Key, BindingFlags.Public | BindingFlags.Instance);
				PropertyInfo prop = field == null ? rowType.GetProperty(attr.Key, BindingFlags.Public | BindingFlags.Instance) : null;
				if (field == null && (prop == null || !prop.CanWrite))
				{
					throw new InvalidDataException(where + " is no member of " + rowType.Name);
				}
				Type type = field != null ? field.FieldType : prop.PropertyType;
				object value;
				try
				{
					value = ParseValue(attr.Value, type);
				}
				catch (Exception e)
				{
					if (e is FormatException || e is OverflowException || e is ArgumentException)
					{
						throw new InvalidDataException(where + "=\"" + attr.Value + "\" is not a " + type.Name, e);
					}
					throw;
				}
				if (field != null)
				{
					field.SetValue(obj, value);
				}
				else
				{
					prop.SetValue(obj, value, null);
				}
			}
			list.Add(obj);
		}
		return list;
	}

	/// <summary>
	/// Converts one attribute value to the member's type.
	/// </summary>
	public static object ParseValue(string text, Type type)
	{
		if (type == typeof(string))
		{
			return text;
		}
		if (type.IsEnum)
		{
			return Enum.Parse(type, text.Trim());
		}
		if (type == typeof(bool))
		{
			string t = text.Trim();
			if (t == "1")
			{
				return true;
			}
			if (t == "0")
			{
				return false;
			}
			return bool.Parse(t);
		}
		if (type.IsGenericType)
		{
			Type def = type.GetGenericTypeDefinition();
			Type[] args = type.GetGenericArguments();
			if (def == typeof(KeyValuePair<,>))
			{
				string[] parts = text.Split(':');
				if (parts.Length != 2)
				{
					throw new FormatException("expected key:value");
				}
				return Activator.CreateInstance(type, ParseValue(parts[0], args[0]), ParseValue(parts[1], args[1]));
			}
			if (def == typeof(List<>) || def == typeof(HashSet<>))
			{
				object collection = Activator.CreateInstance(type);
				MethodInfo add = type.GetMethod("Add");
				foreach (string item in text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					add.Invoke(collection, new object[] { ParseValue(item.Trim(), args[0]) });
				}
				return collection;
			}
		}
		return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The name of this config's table.
	/// </summary>
	protected string TableName
	{
		get { return TableNameOf(GetType().Name); }
	}

	/// <summary>
	/// This config's rows as objects of type T.
	/// </summary>
	protected List<T> ReadRows<T>() where T : new()
	{
		return ReadRows<T>(TableName);
	}
}
