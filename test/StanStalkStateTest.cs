/*
 * Checks that a StanStalkState written through the stub serializer reads back equal, and that its
 * equality accepts a tiny position change but not a different Encounter.
 */
using Unity.Netcode;
using UnityEngine;

namespace ExampleEnemy {

    [TestClass]
    public class StanStalkStateTest {
        static readonly StanStalkState Sent = new() {
            Position = new(1, 2, 3), Rotation = new(0, 0.6f, 0, 0.8f), Visible = true, Encounter = 7
        };

        [TestMethod]
        public void ReadsBackWhatWasWritten() {
            var stream = new MemoryStream();
            Sent.NetworkSerialize(new BufferSerializer<IReaderWriter> { Stream = stream });
            // Rewind so the reader starts at the first byte written; otherwise ReadExactly reaches
            // end of stream and throws.
            stream.Position = 0;
            StanStalkState got = new();
            got.NetworkSerialize(new BufferSerializer<IReaderWriter> { Stream = stream, IsReader = true });
            Assert.AreEqual(Sent, got);
        }

        [TestMethod]
        public void TinyMoveIsNoChangeButAnotherEncounterIs() {
            Assert.IsTrue(Sent.Equals(Sent with { Position = new(1, 2, 3.000001f) }));
            Assert.IsFalse(Sent.Equals(Sent with { Encounter = 8 }));
        }
    }
}
