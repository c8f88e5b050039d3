/*
 * Tests of the camera, light, control pad and capture windows, driven through their private
 * handlers and checked against the simulator struct that Util.Sim returns. Each test starts the
 * program with Util.Start and stops it in a finally block. Tests that write data/camera.txt delete
 * it there too, so a later start reads no leftover settings. They all share one static simulator
 * and one camera file, which Util's assembly-wide switch that turns off test parallelization keeps
 * from clashing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class ViewTests
    {
        /// <summary>
        /// The camera file is under the test run's base directory; tests write it before Util.Start
        /// to feed the program, and delete it afterwards.
        /// </summary>
        private static string CameraFile()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "camera.txt");
        }

        /// <summary>
        /// The first run changes camera, step and light settings and saves them; the second start
        /// must read every one of them back.
        /// </summary>
        [Fact]
        public void CameraAndLightReachTheSimulatorAndComeBackFromTheSavedFile()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                FormCamera cam = Util.Open<FormCamera>(form, "menuCamera2_Click");
                Util.Get<RadioButton>(cam, "rdFreeCam").Checked = true;
                // Checking the radio button alone is expected to reach the simulator, with no
                // apply step between.
                Assert.Equal(Module1.CAM_FREE, sim->cam_mode);
                Assert.True(Util.Get<GroupBox>(cam, "groupBox2").Visible);
                Util.Get<NumericUpDown>(cam, "numCamPosX").Value = 2.0m;
                Util.Fire(cam, "btnZ_Click");
                Assert.Equal(0.0, sim->cam_x, 9);
                // With X set to 2, btnZ is expected to give x 0, z = sqrt(4.0 + 0.09) ≈ 2.0224 and
                // elevation -90.
                Assert.Equal(Math.Sqrt(4.0 + 0.09), sim->cam_z, 9);
                Assert.Equal(-90.0, sim->cam_el);
                // The spin box is compared to only 3 places, the simulator values to 9.
                Assert.Equal(sim->cam_z, (double)Util.Get<NumericUpDown>(cam, "numCamPosZ").Value, 3);
                Util.Get<NumericUpDown>(cam, "numFov").Value = 60m;
                Util.Get<NumericUpDown>(cam, "numPosD").Value = 0.5m;
                // The step value is expected to become the Increment of the position spin boxes.
                Assert.Equal(0.5m, Util.Get<NumericUpDown>(cam, "numCamPosY").Increment);
                FormLight light = Util.Open<FormLight>(form, "光源ToolStripMenuItem_Click");
                Util.Get<NumericUpDown>(light, "numColG").Value = 0.25m;
                Assert.Equal(0.25, sim->light_g);
                // The cleanup below deletes the file CameraFile names, and the second start
                // expects the light value back as well as the camera values.
                Util.Fire(cam, "btnSave_Click");
            }
            finally
            {
                Util.Stop(form);
            }
            form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                Assert.Equal(Module1.CAM_FREE, sim->cam_mode);
                Assert.Equal(60.0, sim->cam_fov);
                Assert.Equal(0.5, sim->cam_pos_d);
                Assert.Equal(-90.0, sim->cam_el);
                Assert.Equal(0.25, sim->light_g);
                FormControlPad pad = Util.Open<FormControlPad>(form, "MenuSetting_Click");
                // The control pad opened after the restart is expected to show the restored camera
                // mode.
                Assert.True(Util.Get<RadioButton>(pad, "rdCam2").Checked);
            }
            finally
            {
                Util.Stop(form);
                // Without this delete, the saved settings would reach later tests.
                File.Delete(CameraFile());
            }
        }

        [Fact]
        public void CameraValuesOutOfRangeAreClampedWhenTheWindowOpens()
        {
            // Values past their ranges: fov 500, a zero in the field that becomes cam_near, a
            // position step of 1000 and a negative angle step.
            File.WriteAllText(CameraFile(), "lens 500 0 100\nstep 1000 -1\n");
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                // Loading keeps 500 as written; only opening the camera window brings the values
                // into range.
                Assert.Equal(500.0, sim->cam_fov);
                Util.Open<FormCamera>(form, "menuCamera2_Click");
                Assert.Equal(100.0, sim->cam_fov);
                Assert.Equal(0.01, sim->cam_near);
                Assert.Equal(100.0, sim->cam_pos_d);
                Assert.Equal(0.0, sim->cam_deg_d);
            }
            finally
            {
                Util.Stop(form);
                File.Delete(CameraFile());
            }
        }

        [Fact]
        public void DamagedCameraFileGivesTheDefaults()
        {
            // The second line holds a non-number, and the valid lens line is expected to be
            // dropped with it: the whole file falls back to the defaults, fov 45 and cam_x 1.0.
            File.WriteAllText(CameraFile(), "lens 30 0.1 50\nposition 1 x\n");
            Form1 form = Util.Start();
            try
            {
                Assert.Equal(45.0, Util.Sim(form)->cam_fov);
                Assert.Equal(1.0, Util.Sim(form)->cam_x);
            }
            finally
            {
                Util.Stop(form);
                File.Delete(CameraFile());
            }
        }

        [Fact]
        public void PauseStopsTimeAndResetPutsRobotAndTimeBack()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                // Robots are opened in slots 0 and 2 from the sample folder.
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                ROBOT* robo2 = Module1.OpenRobot(sim, 2, "sample");
                FormControlPad pad = Util.Open<FormControlPad>(form, "MenuSetting_Click");
                Util.Tick(form);
                double t = sim->time;
                Assert.True(t > 0);
                // btnPause toggles: the first press freezes time over a tick, the second lets it
                // run again.
                Util.Fire(pad, "btnPause_Click");
                Util.Tick(form);
                Assert.Equal(t, sim->time);
                Util.Fire(pad, "btnPause_Click");
                Util.Tick(form);
                Assert.True(sim->time > t);
                // The pointer is taken before the reset and read after it, so the reset must keep
                // the body at the same address.
                BODY_PARAM* foot = Module1.GetBody(robo, 3);
                double footX = foot->cur_x;
                Module1.GetBody(robo, 2)->angle = 90;
                Module1.GetBody(robo2, 2)->angle = 90;
                // Only robo goes through RobotForward; the reset is still expected to zero the
                // angle on both robots and bring the foot back to footX.
                Module1.RobotForward(robo);
                Util.Fire(pad, "btnReset_Click");
                Assert.Equal(0.0, sim->time);
                Assert.Equal(0.0, Module1.GetBody(robo, 2)->angle);
                Assert.Equal(0.0, Module1.GetBody(robo2, 2)->angle);
                Assert.Equal(footX, foot->cur_x, 9);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void TraceCsvHoldsTheSamplesOfTheRunningLine()
        {
            Form1 form = Util.Start();
            string csv = Path.GetTempFileName();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                FormControlPad pad = Util.Open<FormControlPad>(form, "MenuSetting_Click");
                Util.Get<RadioButton>(pad, "rdTraceG").Checked = true;
                Util.Get<CheckBox>(pad, "chkTrace").Checked = true;
                // Three ticks are traced; the fourth, with tracing off, must add no row.
                Util.Tick(form);
                Util.Tick(form);
                Util.Tick(form);
                double t = sim->time;
                Util.Get<CheckBox>(pad, "chkTrace").Checked = false;
                Util.Tick(form);
                Assert.True(Module1.TraceSave(sim, csv));
                string[] rows = File.ReadAllLines(csv);
                // The last row carries 2.0 in its first column and the time of the last traced
                // tick.
                Assert.Equal(4, rows.Length);
                double mass = 0, zx = 0;
                // zx / mass is the mass-weighted mean x of bodies 0 to 6; for example, mass 1 at x
                // 0 and mass 3 at x 1 give 0.75, and column 5 must hold this value.
                for (int i = 0; i < 7; i++)
                {
                    mass += Module1.GetBody(robo, i)->mass;
                    zx += Module1.GetBody(robo, i)->mass * Module1.GetBody(robo, i)->cur_x;
                }
                BODY_PARAM* waist = Module1.GetBody(robo, 0);
                double[] last = rows[3].Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                Assert.Equal(2.0, last[0]);
                Assert.Equal(t, last[1]);
                Assert.Equal(waist->cur_z, last[4], 9);
                Assert.Equal(zx / mass, last[5], 9);
                // A line keeps trace_max seconds of samples: 0 leaves the newest only.
                Util.Get<NumericUpDown>(pad, "numMaxTraceTime").Value = 0;
                Util.Get<CheckBox>(pad, "chkTrace").Checked = true;
                Util.Tick(form);
                Assert.Equal(1u, Module1.TraceLine(sim, 1)->size());
                Util.Fire(pad, "btnTrace2Clear_Click");
                // btnTrace2Clear empties that same line.
                Assert.Equal(0u, Module1.TraceLine(sim, 1)->size());
            }
            finally
            {
                Util.Stop(form);
                File.Delete(csv);
            }
        }

        [Fact]
        public void CaptureWritesPngsOfTheViewUntilItsWindowCloses()
        {
            Form1 form = Util.Start();
            string dir = Path.Combine(Path.GetTempPath(), "landarix-capture-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                sim->timeShowFlg = 1;
                FormScreenCapture cap = Util.Open<FormScreenCapture>(form, "menuCapture2_Click");
                // The private FolderSet is called directly to set where shots go.
                Util.Call(cap, "FolderSet", dir);
                Util.Fire(cap, "btnShot_Click");
                string[] shots = Directory.GetFiles(dir, "*.png");
                // One shot must write exactly one PNG.
                Assert.Single(shots);
                SimForm view = Util.Child<SimForm>(form);
                using (var png = new Bitmap(shots[0]))
                {
                    // The image must have the size of the view's client area.
                    Assert.Equal(view.ClientSize, png.Size);
                    Color back = png.GetPixel(png.Width - 1, png.Height - 1);
                    // Scans a 60 by 16 block from (4,4): i % 60 is the x offset and i / 60 the y
                    // offset, so i = 61 reads (5,5); at least one pixel must differ from the
                    // bottom-right one.
                    Assert.Contains(Enumerable.Range(0, 60 * 16), i => png.GetPixel(4 + i % 60, 4 + i / 60) != back);
                }
                Util.Fire(cap, "btnRec_Click");
                Util.Tick(form);
                Util.Tick(form);
                // After btnRec, two ticks add two frames to the single shot, which makes 3.
                Assert.Equal(3, Directory.GetFiles(dir, "*.png").Length);
                cap.Close();
                Util.Tick(form);
                // Once the window is closed, a tick must write no further frame.
                Assert.Equal(3, Directory.GetFiles(dir, "*.png").Length);
            }
            finally
            {
                Util.Stop(form);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CaptureIntoARemovedFolderSaysSoAndStopsRecording()
        {
            Form1 form = Util.Start();
            string dir = Path.Combine(Path.GetTempPath(), "landarix-capture-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                FormScreenCapture cap = Util.Open<FormScreenCapture>(form, "menuCapture2_Click");
                Util.Call(cap, "FolderSet", dir);
                Util.Fire(cap, "btnRec_Click");
                // The folder is removed while recording is on, so the next tick cannot save.
                Directory.Delete(dir);
                // Answer runs the tick and clicks OK on the box it shows, returning that box's
                // text.
                Assert.StartsWith("画像を保存できません", Util.Answer(() => Util.Tick(form), DialogResult.OK));
                // The record button must show its start caption again, meaning recording has
                // stopped.
                Assert.Equal("録画開始", Util.Get<Button>(cap, "btnRec").Text);
                // A further tick shows no box, so the error does not repeat.
                Assert.Null(Util.Answer(() => Util.Tick(form), DialogResult.OK));
            }
            finally
            {
                // The capture folder is already gone, so only the program is stopped here.
                Util.Stop(form);
            }
        }
    }
}
