/*
 * Checks two kinds of native vectors that Module1 exposes. One is a pointer vector grown one entry
 * at a time past its starting capacity and read back by index. The other is a string vector laid
 * out by hand in zeroed blocks and converted into a managed list. The blocks come from NewZeroed
 * and are released through Module1's delete and destroy helpers.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace CashbookWrapper.Tests
{
    // The native vectors that every list-returning job reads through Module1.
    public unsafe class NativeVectorTests
    {
        /// <summary>
        /// Allocates through Module1 and zeroes the block, so a 12-byte vector starts with null
        /// begin, end and capacity pointers, which is an empty vector.
        /// </summary>
        private static void* NewZeroed(uint size)
        {
            void* block = Module1.@new(size);
            Module1.memset(block, 0, size);
            return block;
        }

        [Fact]
        public void PointerVectorGrowsPastCapacityKeepingOrderAndRejectsIndexAtCount()
        {
            std.NativeAdvancePaymentList* list = (std.NativeAdvancePaymentList*)NewZeroed(12u);
            try
            {
                for (int i = 1; i <= 20; i++)
                {
                    // The stored values are fake addresses that are never dereferenced; multiples
                    // of 16 only make each slot distinct for the order check.
                    priravio.AdvancePayment* item = (priravio.AdvancePayment*)(i * 16);
                    Module1.AddAdvancePayment(list, &item);
                }

                Assert.Equal(20u, Module1.CountAdvancePayments(list));
                for (uint i = 0; i < 20u; i++)
                {
                    Assert.Equal((IntPtr)((i + 1) * 16), (IntPtr)(*Module1.GetAdvancePaymentAt(list, i)));
                }
                // Index 20 equals the count and is rejected, like any index past it.
                Assert.Throws<ArgumentOutOfRangeException>(() => Module1.GetAdvancePaymentAt(list, 20u));
                Assert.Throws<ArgumentOutOfRangeException>(() => Module1.GetAdvancePaymentAt(list, 21u));
            }
            finally
            {
                // The vector is released in finally, so it goes even when an assertion fails.
                Module1.DeleteAdvanceVector(list, 1u);
            }
        }

        [Fact]
        public void StringVectorConvertsToManagedList()
        {
            Assert.Null(Module1.ConvertToStringList(null));

            std.StringVector* empty = (std.StringVector*)NewZeroed(12u);
            Assert.Empty(Module1.ConvertToStringList(empty));

            // The second text is longer than the inline buffer and the third is empty, so long,
            // short and empty strings are all converted.
            string[] texts = { "cash", "a description longer than the inline buffer", "" };
            // One spare slot past the end: the capacity end stands after it.
            std.ElementNode24* items = (std.ElementNode24*)NewZeroed((uint)(24 * (texts.Length + 1)));
            // The header is three words: begin, end and capacity end. End stands after the three
            // strings, and capacity end stands one spare slot further.
            int* vector = (int*)empty;
            vector[0] = (int)items;
            vector[1] = (int)(items + texts.Length);
            vector[2] = (int)(items + texts.Length + 1);
            for (int i = 0; i < texts.Length; i++)
            {
                // An empty string as its constructor leaves it (inline, capacity 7), then assigned.
                Module1.ResetBufferToEmpty(items + i);
                fixed (char* text = texts[i])
                {
                    Module1.AssignBufferChars(items + i, text);
                }
            }

            List<string> result = Module1.ConvertToStringList(empty);

            Assert.Equal(texts, result);
            Assert.Equal((uint)texts.Length, Module1.GetElementCount(empty));
            Assert.Throws<ArgumentOutOfRangeException>(() => Module1.StringElementAt(empty, 3u));
            for (int i = 0; i < texts.Length; i++)
            {
                // Each element is destructed before the block holding them is deleted with the
                // same size it was allocated with.
                Module1.DestructElementNode(items + i);
            }
            Module1.delete(items, (uint)(24 * (texts.Length + 1)));
            Module1.delete(empty, 12u);
        }
    }
}
