/*
 * Round-trips eleven step objects through BinaryFormatter in memory, then checks that the loaded
 * list has the same types in the same order and that values set on the Erosion, Dilation and
 * SelectShape steps survive.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ZenviNo
{
    public class SaveLoadTests
    {
        [Fact]
        public void EveryStepSavesAndLoadsWithItsSettings()
        {
            var steps = new List<itemBase>
            {
                new Union(), new Connection(), new Difference(), new Intersection(), new Symm_difference(), new Fill(),
                new Erosion { eytype = erosiontype.rectangle, rectwidth = 9 },
                new Dilation { MaxArea = 80 }, new Open(), new Close(),
                new SelectShape { SelectType = "circularity", circularityDownLimit = 0.6 },
            };
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, steps);
            // Serialize leaves the stream at its end, so without rewinding Deserialize would have
            // nothing to read.
            stream.Position = 0;
            var loaded = (List<itemBase>)new BinaryFormatter().Deserialize(stream);

            Assert.Equal(steps.ConvertAll(s => s.GetType()), loaded.ConvertAll(s => s.GetType()));
            var erosion = (Erosion)loaded[6];
            Assert.Equal(erosiontype.rectangle, erosion.eytype);
            Assert.Equal(9, erosion.rectwidth);
            // ElementSize is never set above, so this checks the value a loaded Erosion holds
            // without it.
            Assert.Equal(3, erosion.ElementSize);
            Assert.Equal(80, ((Dilation)loaded[7]).MaxArea);
            var select = (SelectShape)loaded[10];
            Assert.Equal("circularity", select.SelectType);
            Assert.Equal(0.6, select.circularityDownLimit);
        }
    }
}
