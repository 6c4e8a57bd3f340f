// Plain stand-in for Unity and Netcode.
using System.Runtime.InteropServices;

namespace UnityEngine {
    /// <summary>
    /// Both Equals here are approximate, like Unity's ==, whereas Unity's own Equals compares
    /// components exactly.
    /// </summary>
    public record struct Vector3(float x, float y, float z) {
        public bool Equals(Vector3 other) {
            float dx = x - other.x, dy = y - other.y, dz = z - other.z;
            return dx * dx + dy * dy + dz * dz < 1e-10f;
        }
    }

    public record struct Quaternion(float x, float y, float z, float w) {
        public bool Equals(Quaternion other) => x * other.x + y * other.y + z * other.z + w * other.w > 0.999999f;
    }
}

namespace Unity.Netcode {
    public interface IReaderWriter { }

    public interface INetworkSerializable { }

    public class BufferSerializer<T> where T : IReaderWriter {
        public Stream Stream;
        public bool IsReader;

        public void SerializeValue<V>(ref V value) where V : unmanaged {
            var bytes = MemoryMarshal.AsBytes(MemoryMarshal.CreateSpan(ref value, 1));
            if (IsReader) Stream.ReadExactly(bytes); else Stream.Write(bytes);
        }
    }
}
