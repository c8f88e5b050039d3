using System;
using System.IO;
using LANDARIX;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class RobotCoreTests
    {
        [Fact]
        public void SampleRobotOpensWithItsMassHeightAndFeet()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                Assert.True(robo->error == 0, std.cs.Get(&robo->message));
                Assert.True(sim->selectrobot == robo);
                Assert.Equal(7u, robo->bodies.size());
                Assert.Equal(0.8, Module1.manGetMass(robo), 6);
                Module1.manSetMassAndHeight(robo);
                Assert.Equal(0.27, robo->height, 6);
                Assert.Equal(3, robo->footR);
                Assert.Equal(2, Module1.XFrameNames(Path.Combine(Module1.RobotDir(robo), "waist.x")).Count);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void KneeBentMovesTheFootButNotTheThigh()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                BODY_PARAM* thigh = Module1.GetBody(robo, 1);
                BODY_PARAM* knee = Module1.GetBody(robo, 2);
                BODY_PARAM* foot = Module1.GetBody(robo, 3);
                double thighX = thigh->cur_x;
                knee->angle = 90;
                Module1.RobotForward(robo);
                Assert.Equal(thighX, thigh->cur_x, 9);
                // The knee turns +90 degrees about Y at z = 0.16: what hung below it now points to -X.
                Assert.Equal(-0.07, knee->cur_x, 9);
                Assert.Equal(0.16, knee->cur_z, 9);
                Assert.Equal(-0.15, foot->cur_x, 9);
                Assert.Equal(0.15, foot->cur_z, 9);
            }
            finally
            {
                Util.Stop(form);
            }
        }
    }
}
