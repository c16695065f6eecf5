/*
 * Keeps one weight per block of a file sent to one or more receivers and turns the weights into a
 * send order. Weights start at 0 with one receiver and at 1 with several. ResetBlockWeight zeroes
 * a block, and UpdateBlockWeights, for subclasses that override UpdateState, adds 2 for each
 * listed occurrence. GetWeightedBlocks returns the indices of non-zero blocks, heaviest first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.Protocol;

#endregion

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class TransmissionState : ITransmissionState
    {

        #region Constructors

        public TransmissionState(ushort numberOfReceivers, ushort blockSize, uint fileSize,
            ILogger log)
            : this(numberOfReceivers, blockSize,
                 InitialiseBlockWeights(blockSize, fileSize, numberOfReceivers), log)
        {
            NumberOfReceivers = numberOfReceivers;
            BlockSize = blockSize;
        }

        public TransmissionState(ushort numberOfReceivers, ushort blockSize, ushort[] blockWeights,
            ILogger log)
        {
            _log = log;
            NumberOfReceivers = numberOfReceivers;
            BlockSize = blockSize;
            _blockWeights = blockWeights;
        }
        #endregion

        #region Protected fields

        protected readonly ILogger     _log;
        #endregion

        #region Private Fields

        private ushort[] _blockWeights;
        #endregion

        #region Internal Methods

        private static ushort[] InitialiseBlockWeights(ushort blockSize, uint fileSize, int numberOfReceivers)
        {
            // Decimal division avoids integer truncation before rounding up: a 1000-byte file in
            // 256-byte blocks gives 3.90625, so 4 blocks. A zero file size gives no blocks, and a
            // zero block size throws DivideByZeroException.
            int numberOfBlocks = (int)Math.Ceiling(fileSize / (decimal)blockSize);
            ushort[] blockWeights = new ushort[numberOfBlocks];
            // With a single receiver every weight stays 0, so GetWeightedBlocks returns nothing
            // until weights are raised.
            if (numberOfReceivers == 1)
            {
                return blockWeights;
            }
            for (int i = 0; i < numberOfBlocks; i++)
            {
                blockWeights[i] = 1;
            }
            return blockWeights;
        }
        #endregion

        #region Public Properties

        public IEnumerable<ushort> Weights => _blockWeights;
        public ushort NumberOfReceivers { get; protected set; }

        public ushort BlockSize { get; }

        public uint NumberOfBlocks => (uint)_blockWeights.Length;
        #endregion

        #region Public Methods
        public void ResetBlockWeight(int blockNumber)
        {
            _blockWeights[blockNumber] = 0;
        }

        public virtual void UpdateState(RemoteUpdateProtocolPacket packet)
        {
        }

        protected void UpdateBlockWeights(IEnumerable<IEnumerable<int>> ranges)
        {
            foreach (IEnumerable<int> range in ranges)
            {
                foreach (int i in range)
                {
                    // A block listed in two ranges gains 4. An index outside the array throws
                    // IndexOutOfRangeException.
                    _blockWeights[i] = (ushort)(_blockWeights[i] + 2u);
                }
            }
        }

        public IReadOnlyList<ushort> GetWeightedBlocks()
        {
            // OrderByDescending is stable, so equal weights keep ascending block order. Weights
            // [1, 3, 0, 3] give [1, 3, 0].
            return _blockWeights
                .Select((weight, index) => new { index = index, weight = weight })
                .Where(e => e.weight != 0)
                .OrderByDescending(e => e.weight)
                .Select(e => (ushort)e.index)
                .ToArray();
        }
        #endregion
    }
}
