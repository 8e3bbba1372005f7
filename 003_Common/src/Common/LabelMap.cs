/*
 * Translates labels through a fixed table of twenty pairs and passes any label it does not know
 * through as it came.
 */
using System.Collections.Generic;

namespace Common
{
	internal class LabelMap
	{
		/// <summary>
		/// Keys and values come from StringDecoder.dh offsets; pairs with the same offset on both
		/// sides map a label to itself. Keys compare with the default ordinal, case-sensitive
		/// comparer, and a repeated key would make the initializer's Add throw when a LabelMap is
		/// constructed.
		/// </summary>
		private Dictionary<string, string> labels = new Dictionary<string, string>
		{
			{
				StringDecoder.dh(4190),
				StringDecoder.dh(4190)
			},
			{
				StringDecoder.dh(4197),
				StringDecoder.dh(4206)
			},
			{
				StringDecoder.dh(4217),
				StringDecoder.dh(4226)
			},
			{
				StringDecoder.dh(4243),
				StringDecoder.dh(4243)
			},
			{
				StringDecoder.dh(4250),
				StringDecoder.dh(4250)
			},
			{
				StringDecoder.dh(4257),
				StringDecoder.dh(4264)
			},
			{
				StringDecoder.dh(4281),
				StringDecoder.dh(4290)
			},
			{
				StringDecoder.dh(4301),
				StringDecoder.dh(4308)
			},
			{
				StringDecoder.dh(4321),
				StringDecoder.dh(4330)
			},
			{
				StringDecoder.dh(4349),
				StringDecoder.dh(4356)
			},
			{
				StringDecoder.dh(4401),
				StringDecoder.dh(4408)
			},
			{
				StringDecoder.dh(4423),
				StringDecoder.dh(4430)
			},
			{
				StringDecoder.dh(4467),
				StringDecoder.dh(4476)
			},
			{
				StringDecoder.dh(4493),
				StringDecoder.dh(4493)
			},
			{
				StringDecoder.dh(4502),
				StringDecoder.dh(4509)
			},
			{
				StringDecoder.dh(4548),
				StringDecoder.dh(4557)
			},
			{
				StringDecoder.dh(4572),
				StringDecoder.dh(4579)
			},
			{
				StringDecoder.dh(4594),
				StringDecoder.dh(4601)
			},
			{
				StringDecoder.dh(4616),
				StringDecoder.dh(4625)
			},
			{
				StringDecoder.dh(4656),
				StringDecoder.dh(4665)
			}
		};

		public LabelMap()
		{
		}

		/// <summary>
		/// The label the map gives for a label read from a device; a label with no entry comes back
		/// unchanged.
		/// </summary>
		public string Map(string label)
		{
			string mapped;
			// A missing key raises nothing and returns the input, but a null label throws
			// ArgumentNullException from the dictionary.
			return this.labels.TryGetValue(label, out mapped) ? mapped : label;
		}
	}
}
