using System;
using Xunit;

namespace EmbroideryTests
{
    /// <summary>
    /// Module1's own managed rules, which run without the module's native half.
    /// </summary>
    public unsafe class Module1Tests
    {
        static (bool, long, long) Overlap(long a1, long a2, long b1, long b2)
        {
            long left, right;
            var overlaps = Module1.ComputeOverlapRange(a1, a2, b1, b2, &left, &right);
            return (overlaps, left, right);
        }

        [Fact]
        public void OverlapRangeNormalisesReversedRangesAndRefusesRangesThatOnlyTouch()
        {
            Assert.Equal((true, 5L, 10L), Overlap(0, 10, 5, 15));
            Assert.Equal((true, 5L, 10L), Overlap(10, 0, 5, 15));
            Assert.Equal((true, 5L, 10L), Overlap(0, 10, 15, 5));
            Assert.Equal((true, 5L, 10L), Overlap(10, 0, 15, 5));
            Assert.Equal((false, 5L, 5L), Overlap(0, 5, 5, 9));
            Assert.False(Overlap(0, 3, 6, 9).Item1);
        }

        [Theory]
        [InlineData(7L, 28f, 4L, 7f)]
        [InlineData(6L, 30f, 3L, 10f)]
        public void CenterIndicesAndInclineOffsetsAreSymmetricAndAgreeWithTheirThreadTwins(long points, float percentInc, long centre, float step)
        {
            long c1, c2, t1, t2;
            float inclStep = 0, threadStep = 0;
            Module1.ComputeCenterIndices(null, points, percentInc, &c1, &c2, &inclStep);
            Module1.ComputeCenterIndicesThread(null, points, percentInc, &t1, &t2, &threadStep);

            Assert.Equal((centre, centre, step), (c1, c2, inclStep));
            Assert.Equal((c1, c2, inclStep), (t1, t2, threadStep));
            for (long i = 1; i < 2 * centre; i++)
            {
                float offset, mirrored, threadOffset;
                Module1.ComputeInclineOffset(null, i, c1, c2, inclStep, &offset);
                Module1.ComputeInclineOffset(null, 2 * centre - i, c1, c2, inclStep, &mirrored);
                Module1.ComputeInclineOffsetThread(null, i, c1, c2, inclStep, &threadOffset);
                Assert.Equal(Math.Abs(i - centre) * step, offset);
                Assert.Equal(offset, mirrored);
                Assert.Equal(offset, threadOffset);
            }
        }

        [Fact]
        public void CheckedCopiesOfNothingSucceedEvenWithNullPointers()
        {
            Assert.Equal(0, Module1.SafeMemoryCopy(null, 0, null, 0));
            Assert.Equal(0, Module1.CopyBufferChecked(null, 0, null, 0));
            Assert.Equal(0, Module1.CopyMemorySafe(null, 0, null, 0));
        }

        [Fact]
        public void AllocatorsAnswerNullForACountOfZero()
        {
            Assert.True(Module1.FontRowPtrAllocator_Allocate(null, 0) == null);
            Assert.True(Module1.StringAllocator_Allocate(null, 0) == null);
            Assert.True(Module1.NodeAllocator_Allocate(null, 0) == null);
            Assert.True(Module1.WideCharAllocator_Allocate(null, 0) == null);
        }

        [Fact]
        public void LoadFailureMessageTravelsThroughTheHandleAndFreeingZeroesTheSlot()
        {
            long slot = 0;
            var e = (es*)&slot;

            Module1.AllocGCHandle(e);
            Assert.NotEqual(0L, slot);
            Assert.Null(Module1.GetLoadFailureMessage(e));
            Module1.SetLoadFailureMessage(e, "The C++ module failed to load.\n");
            Assert.Equal("The C++ module failed to load.\n", Module1.GetLoadFailureMessage(e));
            Module1.FreeGCHandle(e);
            Assert.Equal(0L, slot);
        }

        [Fact]
        public void UnloadDoesNothingWhileNothingWasInitialised()
        {
            Module1.InitCount = 0;
            Module1.UnloadStarted = 0;

            Module1.OnUnloadEvent(null, EventArgs.Empty);

            Assert.Equal(0, Module1.UnloadStarted);
        }
    }
}
