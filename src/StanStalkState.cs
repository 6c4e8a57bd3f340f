/*
 * Packs a position, rotation, visibility flag and encounter number into one value that Netcode can
 * serialize and compare.
 */
using System;
using Unity.Netcode;
using UnityEngine;

namespace ExampleEnemy {

        public struct StanStalkState : INetworkSerializable, IEquatable<StanStalkState> {
            public Vector3 Position;
            public Quaternion Rotation;
            public bool Visible;
            public int Encounter;

            /// <summary>
            /// One method both writes and reads, so this field order must match on every peer.
            /// </summary>
            public void NetworkSerialize<T>(BufferSerializer<T> serializer) where T : IReaderWriter {
			    serializer.SerializeValue(ref Position);
			    serializer.SerializeValue(ref Rotation);
			    serializer.SerializeValue(ref Visible);
			    serializer.SerializeValue(ref Encounter);
            }
            
            /// <summary>
            /// Unity's Vector3 and Quaternion == operators are approximate, so tiny pose
            /// differences count as equal.
            /// </summary>
            public bool Equals(StanStalkState other) {
                return this.Position == other.Position &&
                    this.Rotation == other.Rotation &&
                    this.Visible == other.Visible &&
                    this.Encounter == other.Encounter;
            }
        }
}
