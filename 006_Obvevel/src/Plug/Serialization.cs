/*
 * Turns any object into a byte array and back with BinaryFormatter over an in-memory stream;
 * Deserialize expects bytes made by Serialize and returns a plain object for the caller to cast.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvevel.Plug
{
    /// <summary>
    /// 对象与字节数组的二进制序列化
    /// </summary>
    public static class Serialization
    {
        public static byte[] Serialize(object obj)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
