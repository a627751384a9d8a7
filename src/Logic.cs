/*
 * Models items and the tables read about them: each Property registers itself by rid in the Rid
 * map when built, a Container keeps a sized item list, and ContainerM finds a free "page-index"
 * position in it. TalentM gives null for an unknown group, while Rid and PropertyM throw for
 * unknown keys.
 */
using System.Collections.Generic;

namespace Logic
{
	public class Property
	{
		public string rid, pos;
		public bool isInvalid;
		/// <summary>
		/// A later Property with the same rid replaces the earlier one in the map.
		/// </summary>
		public Property(string rid, string pos) { this.rid = rid; this.pos = pos; Rid.objects[rid] = this; }
	}

	public class Container : Property
	{
		public int size;
		public List<Property> props = new List<Property>();
		public Container(string rid, int size) : base(rid, null) { this.size = size; }
		public void UnloadProperty(Property prop) { props.Remove(prop); }
	}

	public static class ContainerM
	{
		public static string GetFreePos(Container container, int page)
		{
			// Tries indices 0 to size-1 in order; with size 1 and bread at 1-0, page 1 has no gap
			// and gives null.
			for (int i = 0; i < container.size; i++)
			{
				string pos = page + "-" + i;
				if (!container.props.Exists(prop => prop.pos == pos))
					return pos;
			}
			return null;
		}
	}

	public static class Rid
	{
		public static Dictionary<string, Property> objects = new Dictionary<string, Property>();
		public static Property FindObjectByRid(string rid) { return objects[rid]; }
	}

	public static class ME
	{
		public static Container user;
		public static string GetRid() { return user.rid; }
	}

	public interface IRow { T Query<T>(string field); }

	public class Row : Dictionary<string, object>, IRow
	{
		/// <summary>
		/// A missing field or a value of another type throws.
		/// </summary>
		public T Query<T>(string field) { return (T)this[field]; }
	}

	public class Value { public string AsString; }

	public static class PropertyM
	{
		static Dictionary<int, Row> rows = new Dictionary<int, Row> { { 2001, new Row { { "race", "beast" } } }, { 2003, new Row { { "race", "slime" } } } };
		public static Value BasicQuery(int classID, string field)
		{
			return new Value { AsString = rows[classID].Query<string>(field) };
		}
	}

	public static class TalentM
	{
		static Dictionary<string, Row> groups = new Dictionary<string, Row> { { "beast", new Row { { "icon", 31 } } } };
		public static IRow GetTalentGroupInfo(string group)
		{
			// Class 2003 reads "slime", which has no group here, so it gets null.
			return groups.ContainsKey(group) ? groups[group] : null;
		}
	}
}
