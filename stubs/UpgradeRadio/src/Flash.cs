// Stand-in for a radio (a device): the flash memory of one of its memory devices.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Stubs.UpgradeRadio
{
    /// <summary>
    /// The flash of one memory device: regions of equal blocks, numbered from 0 in address order.
    /// Erased flash reads 0xFF and programming can only clear bits. Blocks start locked. A code
    /// definition table (CDT) is the text "CDT:" followed by the component id and a NUL at the
    /// start of a block; the boot-loader reports the components whose tables it finds.
    /// </summary>
    public class Flash
    {
        public static readonly byte[] CdtMagic = Encoding.ASCII.GetBytes("CDT:");

        private readonly List<Block> _blocks = new List<Block>();

        public Flash(IEnumerable<RegionHolding> regions)
        {
            foreach (var region in regions)
            {
                var start = Holdings.Number(region.Start);
                if (region.BlockSize % 256 != 0)
                {
                    throw new ArgumentException("Block sizes must be multiples of 256");
                }

                var blocks = new List<Block>();
                for (var i = 0; i < region.Blocks; i++)
                {
                    blocks.Add(new Block(start + (uint)(i * region.BlockSize), region.BlockSize));
                }

                Regions.Add(new Region(start, (uint)region.BlockSize, blocks));
                _blocks.AddRange(blocks);
            }
        }

        public List<Region> Regions { get; } = new List<Region>();

        public IList<Block> Blocks => _blocks;

        public Block BlockAt(uint address)
        {
            return _blocks.FirstOrDefault(b => address >= b.Start && address < b.Start + b.Data.Length);
        }

        public byte[] Read(uint address, int count)
        {
            var data = new byte[count];
            for (var i = 0; i < count; i++)
            {
                var block = BlockAt(address + (uint)i);
                data[i] = block == null ? (byte)0xFF : block.Data[address + i - block.Start];
            }

            return data;
        }

        /// <summary>
        /// Programs bytes from address. Returns null when done, or the reason it could not be.
        /// </summary>
        public FlashFault? Program(uint address, byte[] data)
        {
            for (var i = 0; i < data.Length; i++)
            {
                var block = BlockAt(address + (uint)i);
                if (block == null)
                {
                    return FlashFault.OutsideFlash;
                }

                if (block.Locked)
                {
                    return FlashFault.Locked;
                }
            }

            var failed = false;
            for (var i = 0; i < data.Length; i++)
            {
                var block = BlockAt(address + (uint)i);
                var offset = address + i - block.Start;
                block.Data[offset] &= data[i];
                failed |= block.Data[offset] != data[i];
            }

            return failed ? FlashFault.Verify : (FlashFault?)null;
        }

        /// <summary>
        /// Writes the initial contents, whatever the lock state.
        /// </summary>
        public void Preload(uint address, byte[] data)
        {
            for (var i = 0; i < data.Length; i++)
            {
                var block = BlockAt(address + (uint)i) ?? throw new ArgumentException($"0x{address:X} is outside the flash");
                block.Data[address + i - block.Start] = data[i];
            }
        }

        /// <summary>
        /// The id in the code definition table starting the block, or null when there is none.
        /// </summary>
        public string CdtId(Block block)
        {
            var data = block.Data;
            if (!data.Take(CdtMagic.Length).SequenceEqual(CdtMagic))
            {
                return null;
            }

            var end = Array.IndexOf(data, (byte)0, CdtMagic.Length);
            if (end <= CdtMagic.Length)
            {
                return null;
            }

            return Encoding.ASCII.GetString(data, CdtMagic.Length, end - CdtMagic.Length);
        }

        public static byte[] Cdt(string id)
        {
            return CdtMagic.Concat(Encoding.ASCII.GetBytes(id)).Concat(new byte[] { 0 }).ToArray();
        }

        public class Block
        {
            public Block(uint start, int size)
            {
                Start = start;
                Data = Enumerable.Repeat((byte)0xFF, size).ToArray();
                Locked = true;
            }

            public uint Start { get; }

            public byte[] Data { get; }

            public bool Locked { get; set; }

            public void Erase()
            {
                for (var i = 0; i < Data.Length; i++)
                {
                    Data[i] = 0xFF;
                }
            }
        }

        public class Region
        {
            public Region(uint start, uint blockSize, IList<Block> blocks)
            {
                Start = start;
                BlockSize = blockSize;
                Blocks = blocks;
            }

            public uint Start { get; }

            public uint BlockSize { get; }

            public IList<Block> Blocks { get; }
        }
    }

    public enum FlashFault
    {
        OutsideFlash,
        Locked,
        Verify
    }
}
