/*
 * Deserializes a JSON array such as [{"level": 1}] with Json.NET into a list of Map objects, one
 * per element.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class MapDataParser
{
    public class Map
    {
        public int level;

        public Map(int level)
        {
            this.level = level;
        }
    }

    public static List<Map> Parse(string json)
    {
        return JsonConvert.DeserializeObject<List<Map>>(json);
    }
}
