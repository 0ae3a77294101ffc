/// <summary>
/// One row of table CoreConst.DIR_XML_ATTRNAME: a player attribute and the name shown for it.
/// </summary>
public class AttrNameData
{
	public uint id;
	public string symbol;
	public string name;
}
