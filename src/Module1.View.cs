using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// The view's parts of the simulator: cameras, light, display modes, the trace lines, screen
/// captures, and the camera file (data/camera.txt, read and written only here).
/// </summary>
internal partial class Module1
{
    internal const string CameraFileName = "camera.txt";

    /// <summary>The cameras, numbered as the settings pad's 1 to 5.</summary>
    internal const int CAM_CENTER = 1;
    internal const int CAM_FREE = 2;
    internal const int CAM_ROBOT = 3;
    internal const int CAM_BIRD = 4;
    internal const int CAM_BATTLE = 5;

    internal const int TraceLines = 3;

    /// <summary>Starts trace line i.</summary>
    internal static unsafe void StartTrace(int i)
    {
        Sim->trace_on[i] = 1;
    }

    /// <summary>Stops trace line i.</summary>
    internal static unsafe void StopTrace(int i)
    {
        Sim->trace_on[i] = 0;
    }

    /// <summary>The view's settings at the start: the defaults, then the camera file if there is one.</summary>
    internal static unsafe void ViewInit(ODE_SIM* sim)
    {
        ViewDefaults(sim);
        SetShowModeFlagOn(&sim->show_nominal);
        ViewLoad(sim);
    }

    private static unsafe void ViewDefaults(ODE_SIM* sim)
    {
        sim->cam_mode = CAM_CENTER;
        sim->cam_x = 1.0;
        sim->cam_y = 0.0;
        sim->cam_z = 0.3;
        sim->cam_az = 180.0;
        sim->cam_el = -10.0;
        sim->cam_fov = 45.0;
        sim->cam_near = 0.01;
        sim->cam_far = 100.0;
        sim->cam_pos_d = 0.01;
        sim->cam_deg_d = 1.0;
        sim->cam_offset_x = 0.05;
        sim->cam_offset_z = 0.0;
        sim->cam_center_show = 0;
        sim->gravity = 1.0;
        sim->friction = 1.0;
        sim->shadow = 1;
        sim->light_x = 0.5;
        sim->light_y = 0.5;
        sim->light_z = -1.0;
        sim->light_r = 1.0;
        sim->light_g = 1.0;
        sim->light_b = 1.0;
        sim->trace_max = 10.0;
    }

    /// <summary>Frees the trace lines.</summary>
    internal static unsafe void ViewFree(ODE_SIM* sim)
    {
        for (int i = 0; i < TraceLines; i++)
        {
            TraceClear(sim, i);
        }
    }

    internal static unsafe string CameraFile(ODE_SIM* sim)
    {
        return Path.Combine(ExeDir(sim), "data", CameraFileName);
    }

    /// <summary>Writes the camera and light settings. Returns false when they cannot be written.</summary>
    internal static unsafe bool ViewSave(ODE_SIM* sim)
    {
        var sb = new StringBuilder();
        sb.Append("camera ").Append(sim->cam_mode.ToString(Inv)).Append('\n');
        sb.Append("position ").Append(string.Join(" ", FormatDouble(sim->cam_x), FormatDouble(sim->cam_y), FormatDouble(sim->cam_z))).Append('\n');
        sb.Append("direction ").Append(string.Join(" ", FormatDouble(sim->cam_az), FormatDouble(sim->cam_el))).Append('\n');
        sb.Append("lens ").Append(string.Join(" ", FormatDouble(sim->cam_fov), FormatDouble(sim->cam_near), FormatDouble(sim->cam_far))).Append('\n');
        sb.Append("step ").Append(string.Join(" ", FormatDouble(sim->cam_pos_d), FormatDouble(sim->cam_deg_d))).Append('\n');
        sb.Append("offset ").Append(string.Join(" ", FormatDouble(sim->cam_offset_x), FormatDouble(sim->cam_offset_z))).Append('\n');
        sb.Append("center ").Append(sim->cam_center_show.ToString(Inv)).Append('\n');
        sb.Append("light ").Append(string.Join(" ", FormatDouble(sim->light_x), FormatDouble(sim->light_y), FormatDouble(sim->light_z))).Append('\n');
        sb.Append("color ").Append(string.Join(" ", FormatDouble(sim->light_r), FormatDouble(sim->light_g), FormatDouble(sim->light_b))).Append('\n');
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(CameraFile(sim)));
            File.WriteAllText(CameraFile(sim), sb.ToString(), new UTF8Encoding(false));
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            return false;
        }
        return true;
    }

    /// <summary>Reads the camera file; a damaged file gives the defaults.</summary>
    private static unsafe void ViewLoad(ODE_SIM* sim)
    {
        string path = CameraFile(sim);
        if (!File.Exists(path))
        {
            return;
        }
        try
        {
            foreach (string[] w in WordLines(path))
            {
                switch (w[0])
                {
                    case "camera":
                        sim->cam_mode = ParseInt(w[1]);
                        break;
                    case "position":
                        sim->cam_x = ParseDouble(w[1]);
                        sim->cam_y = ParseDouble(w[2]);
                        sim->cam_z = ParseDouble(w[3]);
                        break;
                    case "direction":
                        sim->cam_az = ParseDouble(w[1]);
                        sim->cam_el = ParseDouble(w[2]);
                        break;
                    case "lens":
                        sim->cam_fov = ParseDouble(w[1]);
                        sim->cam_near = ParseDouble(w[2]);
                        sim->cam_far = ParseDouble(w[3]);
                        break;
                    case "step":
                        sim->cam_pos_d = ParseDouble(w[1]);
                        sim->cam_deg_d = ParseDouble(w[2]);
                        break;
                    case "offset":
                        sim->cam_offset_x = ParseDouble(w[1]);
                        sim->cam_offset_z = ParseDouble(w[2]);
                        break;
                    case "center":
                        sim->cam_center_show = ParseInt(w[1]);
                        break;
                    case "light":
                        sim->light_x = ParseDouble(w[1]);
                        sim->light_y = ParseDouble(w[2]);
                        sim->light_z = ParseDouble(w[3]);
                        break;
                    case "color":
                        sim->light_r = ParseDouble(w[1]);
                        sim->light_g = ParseDouble(w[2]);
                        sim->light_b = ParseDouble(w[3]);
                        break;
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException || ex is IndexOutOfRangeException || ex is OverflowException)
        {
            ViewDefaults(sim);
        }
    }

    /// <summary>Trace line i (0 to 2).</summary>
    internal static unsafe std.BufferSlot* TraceLine(ODE_SIM* sim, int i)
    {
        return &sim->trace0 + i;
    }

    internal static unsafe void TraceClear(ODE_SIM* sim, int i)
    {
        FreeSlots(TraceLine(sim, i), p => delete((void*)p));
    }

    /// <summary>
    /// One tick of the trace: each running line takes a sample of the selected robot and lets go
    /// of the samples older than trace_max seconds.
    /// </summary>
    internal static unsafe void TraceStep(ODE_SIM* sim)
    {
        ROBOT* robo = sim->selectrobot;
        if (robo == null || robo->bodies.size() == 0)
        {
            return;
        }
        // There are no dynamics here, so the ZMP is the centre of mass projected on the ground.
        double mass = manGetMass(robo);
        double zx = 0.0, zy = 0.0;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            zx += b->mass * b->cur_x / mass;
            zy += b->mass * b->cur_y / mass;
        }
        BODY_PARAM* body0 = GetBody(robo, 0);
        for (int i = 0; i < TraceLines; i++)
        {
            if (sim->trace_on[i] == 0)
            {
                continue;
            }
            std.BufferSlot* line = TraceLine(sim, i);
            while (line->size() > 0 && ((TRACE_SAMPLE*)(*line)[0])->time < sim->time - sim->trace_max)
            {
                delete((void*)(*line)[0]);
                line->erase(0);
            }
            TRACE_SAMPLE* s = (TRACE_SAMPLE*)@new((uint)sizeof(TRACE_SAMPLE));
            s->time = sim->time;
            s->body_x = body0->cur_x;
            s->body_y = body0->cur_y;
            s->body_z = body0->cur_z;
            s->zmp_x = zx;
            s->zmp_y = zy;
            line->push_back((int)s);
        }
    }

    /// <summary>Writes the trace lines as CSV, one sample a row. Returns false when it cannot be written.</summary>
    internal static unsafe bool TraceSave(ODE_SIM* sim, string path)
    {
        var sb = new StringBuilder("line,time[s],body0_x[m],body0_y[m],body0_z[m],zmp_x[m],zmp_y[m]\n");
        for (int i = 0; i < TraceLines; i++)
        {
            std.BufferSlot* line = TraceLine(sim, i);
            for (int j = 0; j < (int)line->size(); j++)
            {
                TRACE_SAMPLE* s = (TRACE_SAMPLE*)(*line)[j];
                sb.Append(string.Join(",", (i + 1).ToString(Inv), FormatDouble(s->time), FormatDouble(s->body_x), FormatDouble(s->body_y), FormatDouble(s->body_z), FormatDouble(s->zmp_x), FormatDouble(s->zmp_y))).Append('\n');
            }
        }
        return WriteDataFile(path, sb.ToString());
    }

    /// <summary>
    /// Writes the distance sensor values as CSV. No window defines a sensor, so the simulator
    /// holds none and the file has its header only.
    /// </summary>
    internal static bool DsensorSave(string path)
    {
        return WriteDataFile(path, "time[s],sensor,distance[m]\n");
    }

    /// <summary>
    /// Reads the view's pixels into the capture (as the renderer reads its frame) and writes them
    /// as the PNG file name in the capture's folder.
    /// </summary>
    internal static unsafe void ScreenShotSave(GL_ScreenShot* screenShot, Control view, string name)
    {
        int w = view.ClientSize.Width;
        int h = view.ClientSize.Height;
        var rect = new Rectangle(0, 0, w, h);
        if (screenShot->pixels == 0 || screenShot->width != w || screenShot->height != h)
        {
            if (screenShot->pixels != 0)
            {
                free(screenShot->pixels);
            }
            screenShot->pixels = (uint)@new((uint)(w * h * 4));
            screenShot->width = w;
            screenShot->height = h;
        }
        using (var frame = new Bitmap(w, h, PixelFormat.Format32bppArgb))
        {
            view.DrawToBitmap(frame, rect);
            BitmapData data = frame.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++)
            {
                Buffer.MemoryCopy((byte*)data.Scan0 + y * data.Stride, (byte*)screenShot->pixels + y * w * 4, w * 4, w * 4);
            }
            frame.UnlockBits(data);
        }
        string path = Path.Combine(std.basic_string.Get(&screenShot->folder), name + ".png");
        // Saved through a FileStream: a folder that cannot be written throws an IOException here,
        // where libgdiplus would throw a plain Exception.
        using (var png = new Bitmap(w, h, w * 4, PixelFormat.Format32bppArgb, (IntPtr)screenShot->pixels))
        using (var file = new FileStream(path, FileMode.Create))
        {
            png.Save(file, ImageFormat.Png);
        }
    }
}
