using System;
using System.Collections.Generic;

namespace NorvoZo.DocumentServer.Json
{
    /// <summary>
    /// Converts an object to a json string or a json string to an object.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal static class JsonConvert
    {
        /// <summary>
        /// Deserializes json string into an object.
        /// </summary>
        /// <param name="json">The json is parsed as defined in section 2 of http://www.ietf.org/rfc/rfc4627.txt.</param>
        /// <returns>Return an object parsed from the json string. If the string is invalid a FormatException is thrown</returns>
        public static object DeserializeObject(string json)
        {
            // The input must be one complete JSON value: EnsureFullyConsumed rejects trailing text
            // after it, so "1 2" fails instead of returning 1.
            JsonParser parser = new JsonParser(json);

            object output = parser.Parse();
            parser.EnsureFullyConsumed();
            return output;
        }

        /// <summary>
        /// Deserializes json string into an object of given type
        /// </summary>
        /// <typeparam name="T">the type into which the json string is deserialized</typeparam>
        /// <param name="json">input json string</param>
        /// <returns>object constructed from the json string if the string is a valid object string, otherwise a FormatException is thrown</returns>
        public static T Deserialize<T>(string json)
        {
            JsonParser parser = new JsonParser(json);

            T output = parser.Parse<T>();
            parser.EnsureFullyConsumed();
            return output;
        }
        
        /// <summary>
        /// Deserializes json string into a Dictionary array
        /// </summary>
        /// <param name="json">the input json string from which a Dictionary array is deserialized</param>
        /// <returns>a Dictionary&lt;string, object> array constructed from the input json string</returns>
        public static Dictionary<string,object>[] DeserializeArray(string json)
        {
            JsonParser parser = new JsonParser(json);
            // The top-level value must be an array; each element becomes a Dictionary of property
            // name to value.
            Dictionary<string,object>[] dicts = parser.ParseArray<Dictionary<string,object>>();
            parser.EnsureFullyConsumed();
            return dicts;
        }

        /// <summary>
        /// Deserializes json string into an array of objects of specified type
        /// </summary>
        /// <typeparam name="T">the type of object which is to be constructed from the json sring</typeparam>
        /// <param name="json">input json string</param>
        /// <returns>an array of T type objects constructed from the json string if the json string contains an array of valid objects otherwise a FormatException is thrown</returns>
        public static T[] DeserializeArray<T>(string json)
        {
            JsonParser parser = new JsonParser(json);
            T[] dicts = parser.ParseArray<T>();
            parser.EnsureFullyConsumed();
            return dicts;
        }

        /// <summary>
        /// Serializes an object x into its equivalent json string.
        /// </summary>
        /// <param name="obj">object to be serialized into json string</param>
        /// <returns>json string constructed from the input object</returns>
        public static string Serialize(object obj)
        {
            Serializer serializer = new Serializer(obj);
            return serializer.Serialize();
        }

        /// <summary>
        /// Converts a simple object [which can be thought of as a Dictionary of &lt;string, object&gt; key value pairs] to an object of form T
        /// The conversion will use both public properties and fields. The match between JSON string labels and properties/fields will
        /// be on a case insensetive basis.
        /// </summary>
        /// <typeparam name="T">Generic type description of the type of object to convert to</typeparam>
        /// <param name="obj">the simple input object to convert from.</param>
        public static T ConvertToType<T>(object obj)
        {
            // Starts from a new instance of T, or the default of T when one cannot be created, and
            // fills its fields and properties from obj.
            T rValue = (T)Extensions.CreateInstanceOrGetDefault(typeof(T));
            JsonParser.CreateObject<T>(ref rValue, obj, null);
            return rValue;
        }
    }
}
