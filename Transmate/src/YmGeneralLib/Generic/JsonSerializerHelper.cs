using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace YmGeneralLib.Generic
{
    /// <summary>
    /// JSON序列化（DataContractJsonSerializer，UTF-8，不转义中文，无空白）
    /// </summary>
    public static class JsonSerializerHelper
    {
        /// <summary>
        /// 对象转JSON
        /// </summary>
        public static string JsonSerializer(this object obj)
        {
            if (obj == null)
            {
                // null gives an empty string, which JsonDeserialize turns back into null.
                return string.Empty;
            }
            var serializer = new DataContractJsonSerializer(obj.GetType());
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// JSON转对象，空串或无法解析时返回null
        /// </summary>
        public static T JsonDeserialize<T>(this string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    return serializer.ReadObject(ms) as T;
                }
            }
            catch
            {
                // Every failure ends here as null, whether the JSON is bad or the serializer
                // rejects the type, so callers cannot tell these cases apart.
                return null;
            }
        }
    }
}
