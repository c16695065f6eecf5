using System;
using System.Collections.Generic;
using Garteno.Utilities;
using Types;
using Types.Handlers;
using Xunit;

namespace Tests
{
    public class TypesHandlerTests
    {
        private class Steps
        {
            public readonly List<string> Ran = new List<string>();

            public void Load() { Ran.Add("Load"); }
            public void Check() { Ran.Add("Check"); }
            public void Save() { Ran.Add("Save"); }
            public void Fail() { throw new InvalidOperationException(); }
        }

        [Fact]
        public void OrderDependentHandlers_RunDependenciesFirstAndEachStepOnce()
        {
            var steps = new Steps();
            var handlers = new OrderDependentHandlers();
            // Save depends on Check, which the extra handlers chain after Load.
            handlers.Add(Method.Id(steps, s => s.Save()), Method.Id<Steps>(s => s.Check()));
            var extra = new OrderDependentHandlers();
            extra.AddAfter(Method.Id(steps, s => s.Load()));
            extra.AddAfter(Method.Id(steps, s => s.Check()));

            handlers.Run(new TierWithoutProvider(), extra);
            Assert.Equal(new[] { "Load", "Check", "Save" }, steps.Ran);

            // Each run starts afresh.
            handlers.Run(new TierWithoutProvider(), extra);
            Assert.Equal(6, steps.Ran.Count);
        }

        [Fact]
        public void OrderDependentHandlers_RefuseMissingOrRepeatedSteps()
        {
            var steps = new Steps();
            var handlers = new OrderDependentHandlers();
            handlers.Add(Method.Id(steps, s => s.Save()), Method.Id<Steps>(s => s.Check()));
            Assert.Throws<MissingMethodException>(() => handlers.Run(new TierWithoutProvider(), new OrderDependentHandlers()));
            Assert.Empty(steps.Ran);

            Assert.Throws<ArgumentException>(() => handlers.Add(Method.Id(steps, s => s.Save())));
            // The same method can be added again under a suffix.
            handlers.Add(Method.Id(steps, s => s.Load(), "again"));
            Assert.Equal(typeof(Steps) + ".Load.again", Method.Id(steps, s => s.Load(), "again").Identifier);

            // A step's own failure reaches the caller and stops the steps after it.
            var failing = new OrderDependentHandlers();
            failing.AddAfter(Method.Id(steps, s => s.Fail()));
            failing.AddAfter(Method.Id(steps, s => s.Check()));
            Assert.Throws<InvalidOperationException>(() => failing.Run(new TierWithoutProvider(), new OrderDependentHandlers()));
            Assert.Empty(steps.Ran);
        }

        /// <summary>
        /// The handlers read only the tier's current provider; these steps take none.
        /// </summary>
        private class TierWithoutProvider : ITier
        {
            public IProvider CurrentProvider => null;

            public void ProcessInvalidRecordCount(IProvider sourceProvider, IProvider destProvider, IDbItem destinationItem) { throw new NotSupportedException(); }
            public IEnumerable<ValidationResult> PreparePostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo) { throw new NotSupportedException(); }
            public void PostTransferProcessing(ITierInfo sourceTierInfo, ITierInfo destTierInfo) { throw new NotSupportedException(); }
            public bool Activate() { throw new NotSupportedException(); }
            public ITierInfo CurrentTierInfo { get; set; }
            public IProviderOwner ProviderOwner => null;
            public ITierUserInterface UserInterface => null;
            public ITierValidator Validator { get; set; }
            public bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier) { throw new NotSupportedException(); }
            public IMessenger Messenger => null;
            public void InitializeAsDelegate(ITier tier, IValidator validator) { throw new NotSupportedException(); }
            public bool GenerateQuickRefCard(string path, int tierDeviceId = 0) { throw new NotSupportedException(); }
            public ITier TierByMappingId(int dataType) { throw new NotSupportedException(); }
            public FieldRange GetRangeByUiid(string uiid, int recordNumber) { throw new NotSupportedException(); }
            public string GetUIValidationByUiid(string uiid, IDbField field = null) { throw new NotSupportedException(); }
            public string[] UserInterfaceDatFiles => new string[0];
            public void Dispose() { }
        }
    }
}
