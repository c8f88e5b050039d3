/*
 * Exercises Module1's native helpers directly, on blocks from Module1.@new or the stack. The
 * helpers cover servo angle limits and clamping, step, dead-band and ratio values, soft and bouncy
 * contact parameters, joint-axis normalisation, an int buffer's assign and bounds checks, and
 * iterator-range equality. Each test allocates its own struct and sets only the fields it needs.
 * It checks results through named fields or through doubles read at fixed byte offsets, then frees
 * the block with Module1.delete.
 */
using System;
using Xunit;

namespace LANDARIX.Tests
{
    /// <summary>The first commit's Module1 rules the jobs rest on, on native memory from the stubs.</summary>
    public unsafe class NativeRuleTests
    {
        [Fact]
        public void ServoAngleIsClampedToItsLimitsAndANegativeDirectionSwapsThem()
        {
            CONT* c = (CONT*)Module1.@new((uint)sizeof(CONT));
            Module1.SetContFineLimits(c);
            // dir is written by hand because the limit and clamp calls are checked under both
            // signs of it.
            c->dir = 1.0;
            Assert.True(Module1.TrySetContLimits(c, -30, 60, -100000, 100000));
            // 90 is past the 60 upper limit, so the clamp keeps 60 in deg and 60·π/180 radians in
            // the double 152 bytes in. Then -45, below -30, gives -30.
            Module1.ClampContAngle(c, 90);
            Assert.Equal(60, c->deg);
            Assert.Equal(60 * Math.PI / 180, *(double*)((byte*)c + 152), 12);
            Module1.ClampContAngle(c, -45);
            Assert.Equal(-30, c->deg);

            c->dir = -1.0;
            // With dir at -1 the same call still succeeds. The getters report -30 and 60, and a 90
            // request still clamps to 60.
            Assert.True(Module1.TrySetContLimits(c, -30, 60, -100000, 100000));
            Assert.Equal(-30, Module1.GetContMinLimit(c));
            Assert.Equal(60, Module1.GetContMaxLimit(c));
            Module1.ClampContAngle(c, 90);
            Assert.Equal(60, c->deg);

            // Refused: an inverted range, or one past the script bounds in fine steps; the limits stay.
            Assert.False(Module1.TrySetContLimits(c, 10, -10, -100000, 100000));
            // The range -30..60, which passed against bounds of ±100000, is refused against ±1000.
            // GetContMaxLimit then still reads 60.
            Assert.False(Module1.TrySetContLimits(c, -30, 60, -1000, 1000));
            Assert.Equal(60, Module1.GetContMaxLimit(c));
            Module1.delete(c);
        }

        [Fact]
        public void StepDeadBandAndRatioFollowTheServoFields()
        {
            CONT* c = (CONT*)Module1.@new((uint)sizeof(CONT));
            Module1.SetContDefaultLimits(c);
            c->kind = 1;
            // kind 1 gives a step of 0.01 and kind 0 a step of 1.0.
            Assert.Equal(0.01, Module1.GetContStep(c));
            c->kind = 0;
            Assert.Equal(1.0, Module1.GetContStep(c));
            // The dead band is given in degrees, so 90 reads back as π/2 from the double 168 bytes
            // in.
            Module1.SetControllerDeadBand(c, 90);
            Assert.Equal(Math.PI / 2, *(double*)((byte*)c + 168), 12);
            c->gainP = 2;
            c->dt = 3;
            c->gainD = 4;
            // The expected values match P·dt/(P·dt+D) and 1/(P·dt+D). Here 2·3 = 6 and 6 + 4 = 10,
            // so offset 80 holds 6/10 = 0.6 and offset 88 holds 1/10 = 0.1.
            Module1.UpdateControllerRatio(c);
            Assert.Equal(0.6, *(double*)((byte*)c + 80), 12);
            Assert.Equal(0.1, *(double*)((byte*)c + 88), 12);
            Module1.delete(c);
        }

        [Fact]
        public void SoftContactDerivesErpAndCfmFromTheStep()
        {
            var g = (SPACE_GROUPE*)Module1.@new((uint)sizeof(SPACE_GROUPE));
            // InitSpaceGroup with a step of 0.01 gives the group a contact block that starts as
            // kind 1 with mu 0.5.
            Module1.InitSpaceGroup(g, 0.01);
            CONTACT_DATA* d = (CONTACT_DATA*)g->contact;
            Assert.Equal(1, d->kind);
            Assert.Equal(0.5, d->mu);
            // With h = 0.01, h·157913.67 = 1579.137, and adding 1507.964 gives 3087.101. So erp is
            // 1579.137/3087.101, cfm is 1/3087.101, and kind becomes 2.
            Module1.SetContactSoftParams(d, 0.8, 0, 0, 157913.6704174297, 1507.964473723101);
            Assert.Equal(2, d->kind);
            Assert.Equal(1579.136704174297 / 3087.101177897398, d->erp, 9);
            Assert.Equal(1 / 3087.101177897398, d->cfm, 12);
            // Bounce parameters set kind back to 1 and bounce to 0.4, but the cfm from the soft
            // call stays.
            Module1.SetContactBounceParams(d, 0.3, 0.4, 0.01);
            Assert.Equal(1, d->kind);
            Assert.Equal(0.4, d->bounce);
            Assert.Equal(1 / 3087.101177897398, d->cfm, 12);
            // ReleaseSpaceGroup frees the contact block and zeroes the pointer; the group struct
            // itself is deleted separately.
            Module1.ReleaseSpaceGroup(g);
            Assert.Equal(0, g->contact);
            Module1.delete(g);
        }

        [Fact]
        public void JointAxisIsStoredWithItsUnitCopyOrPlusXWhenTooShort()
        {
            BODY_PARAM* b = (BODY_PARAM*)Module1.@new((uint)sizeof(BODY_PARAM));
            double* axis = stackalloc double[] { 0, 3, 4 };
            // Axis (0, 3, 4) has length 5, so the raw y of 3 is kept and the unit copy is (0, 0.6,
            // 0.8).
            Module1.SetBodyJointAxis(b, axis);
            Assert.Equal(3, b->axis_y);
            Assert.Equal(0.6, b->unit_y, 12);
            Assert.Equal(0.8, b->unit_z, 12);
            axis[1] = 0;
            axis[2] = 0.00001;
            // Axis (0, 0, 0.00001) is too short to normalise, so the unit copy falls back to +X,
            // i.e. (1, 0, 0).
            Module1.SetBodyJointAxis(b, axis);
            Assert.Equal(1.0, b->unit_x);
            Assert.Equal(0.0, b->unit_z);
            Module1.delete(b);
        }

        [Fact]
        public void IntVectorsReserveAssignAndCheckTheirBounds()
        {
            var v = (std.BufferSlot*)Module1.@new(24);
            var w = (std.BufferSlot*)Module1.@new(24);
            Assert.False(Module1.ReserveSlotBuffer(v, 0));
            for (int i = 0; i < 5; i++)
            {
                w->push_back(i * 10);
            }
            // The five ints 0..40 are copied. Index 4 reads 40, and index 5, one past the end,
            // throws ArgumentException.
            Module1.AssignFloatVector(v, w);
            Assert.Equal(5u, v->size());
            Assert.Equal(40, *Module1.GetIndexedInt(v, 4));
            Assert.Throws<ArgumentException>(() => { Module1.GetIndexedInt(v, 5); });
            // A shorter source reuses the block and keeps the capacity.
            Module1.ClearSlotBuffer(w);
            w->push_back(99);
            int first = v->first;
            // first is read beforehand so the test can show that the one-element copy kept v's
            // existing block.
            Module1.AssignFloatVector(v, w);
            Assert.Equal(1u, v->size());
            Assert.Equal(first, v->first);
            Assert.Equal(99, (*v)[0]);
            Module1.ClearSlotBuffer(w);
            // An empty source leaves v with size 0 instead of failing.
            Module1.AssignFloatVector(v, w);
            Assert.Equal(0u, v->size());
            Module1.ClearSlotBuffer(v);
            Module1.delete(v);
            Module1.delete(w);
        }

        [Fact]
        public void RangesOfOneContainerAreEqualAtOnePosition()
        {
            int* a = stackalloc int[] { 7, 100 };
            int* b = stackalloc int[] { 7, 100 };
            // The pairs compare equal while both ints match, and unequal once the second int
            // differs.
            Assert.True(Module1.RangesEqual((std.StringConstIterator*)a, (std.StringConstIterator*)b));
            b[1] = 128;
            Assert.False(Module1.RangesEqual((std.StringConstIterator*)a, (std.StringConstIterator*)b));
        }
    }
}
