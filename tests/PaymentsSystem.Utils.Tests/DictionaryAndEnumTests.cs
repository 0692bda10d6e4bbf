/*
 * Covers dictionary get-or-create, enum display text and cancellable enumeration; the nested
 * Status enum gives one member with a Description attribute and one without.
 */
namespace PaymentsSystem.Utils.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using PaymentsSystem.Utils.Extensions;
    using Xunit;

    public class DictionaryAndEnumTests
    {
        public enum Status
        {
            [Description("Payment settled")]
            Settled,
            Pending
        }

        [Fact]
        public void GetOrCreateValue_AddsMissingKeyAndReturnsStoredValueAfter()
        {
            var Dictionary = new Dictionary<string, List<int>>();

            // A missing key returns false and stores a newly created value, whose reference is
            // handed back through the out parameter.
            Assert.False(Dictionary.GetOrCreateValue("a", out var Created));
            Assert.Same(Created, Dictionary["a"]);

            Assert.True(Dictionary.GetOrCreateValue("a", out var Found));
            Assert.Same(Created, Found);
            Assert.Single(Dictionary);
        }

        [Fact]
        public void Description_GivesAttributeTextOrNameOrNull()
        {
            Assert.Equal("Payment settled", Status.Settled.Description());
            Assert.Equal("Pending", Status.Pending.Description());
            // An undefined value falls back to its number as text, and a null nullable enum gives
            // null.
            Assert.Equal("42", ((Status)42).Description());
            Assert.Null(((Status?)null).Description());
        }

        [Fact]
        public void CancellableWith_StopsWithoutThrowingOnceCancelled()
        {
            using var Source = new CancellationTokenSource();
            var Seen = new List<int>();
            foreach (var Item in Enumerable.Range(1, 5).CancellableWith(Source.Token))
            {
                Seen.Add(Item);
                // Cancelling mid-loop ends the enumeration before item 3 without an
                // OperationCanceledException, so the loop exits normally.
                if (Item == 2) Source.Cancel();
            }
            Assert.Equal(new[] { 1, 2 }, Seen);
        }
    }
}
