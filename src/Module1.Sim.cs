using System;
using System.Windows.Forms;

/// <summary>
/// The simulator's life: BuildSimulation builds it, FreeSimulation frees it, SimStep moves its time on, and the
/// destructors of the records it owns.
/// </summary>
internal partial class Module1
{
    /// <summary>The simulator that BuildSimulation built last; the calls that take only an id act on it.</summary>
    internal static unsafe ODE_SIM* Sim;

    internal const int RobotSlots = 3;

    /// <summary>Builds the simulator: exe folder, mode, reload request, stage and robot slots.</summary>
    internal static unsafe void BuildSimulation(ODE_SIM* sim, char* exe_dir, int mode)
    {
        Sim = sim;
        sim->mode_flg = 0;
        sim->ExeMode = mode;
        sim->mode = 0;
        std.basic_string.Set(&sim->exe_dir, new string(exe_dir));
        sim->dt = 0.05;
        sim->time = 0.0;
        sim->pause = 0;
        sim->Reload = (ODE_RELOAD*)@new((uint)sizeof(ODE_RELOAD));
        sim->dg_stage = (DG_STAGE*)@new((uint)sizeof(DG_STAGE));
        StageDefaults(sim);
        sim->DASHBOARD_ROBOT0_ID = 1;
        sim->DASHBOARD_ROBOT1_ID = 2;
        sim->joy_gazou0 = 0;
        sim->joy_gazou1 = 1;
        std.BufferSlot* robots = (std.BufferSlot*)&sim->robots;
        for (int i = 0; i < RobotSlots; i++)
        {
            robots->push_back(0);
        }
        ViewInit(sim);
        GameInit(sim);
    }

    /// <summary>Frees the simulator's contents; the block itself stays for delete.</summary>
    internal static unsafe void FreeSimulation(ODE_SIM* sim)
    {
        Sim = sim;
        std.BufferSlot* robots = (std.BufferSlot*)&sim->robots;
        for (int i = 0; i < (int)robots->size(); i++)
        {
            CloseRobot(i);
        }
        ClearRobotBuffer(&sim->robots);
        ViewFree(sim);
        CellsSet(&sim->messages, new System.Collections.Generic.List<string>());
        delete(sim->Reload);
        sim->Reload = null;
        StageFree(sim->dg_stage);
        delete(sim->dg_stage);
        sim->dg_stage = null;
        FreeString(&sim->exe_dir);
        Sim = null;
    }

    /// <summary>The exe folder the simulator was built with.</summary>
    internal static unsafe string ExeDir(ODE_SIM* sim)
    {
        return std.basic_string.Get(&sim->exe_dir);
    }

    /// <summary>The robot in slot id, null when none.</summary>
    internal static unsafe ROBOT* GetRobot(ODE_SIM* sim, int id)
    {
        std.BufferSlot* robots = (std.BufferSlot*)&sim->robots;
        return (ROBOT*)(*robots)[id];
    }

    internal static unsafe void SetRobot(ODE_SIM* sim, int id, ROBOT* robo)
    {
        std.BufferSlot* robots = (std.BufferSlot*)&sim->robots;
        (*robots)[id] = (int)robo;
    }

    /// <summary>One tick of simulated time; nothing moves while paused.</summary>
    internal static unsafe void SimStep(ODE_SIM* sim)
    {
        if (sim->pause != 0)
        {
            return;
        }
        sim->time += sim->dt;
        MotionStep(sim);
        TraceStep(sim);
        GameStep(sim);
    }

    /// <summary>Sets a NumericUpDown to v, clamped to its range.</summary>
    internal static void SetClamped(NumericUpDown num, double v)
    {
        decimal value = (decimal)v;
        if (value > num.Maximum)
        {
            value = num.Maximum;
        }
        if (value < num.Minimum)
        {
            value = num.Minimum;
        }
        num.Value = value;
    }

    /// <summary>Whether the running game needs robot 2: a battle does, a dash does not.</summary>
    internal static unsafe bool GameNeedsRobot2(ODE_SIM* sim)
    {
        switch (sim->mode)
        {
            case MONOGRAPH_CONFIG.MODE_BATTLE:
            case MONOGRAPH_CONFIG.MODE_BATTLE_RUN:
            case MONOGRAPH_CONFIG.MODE_BATTLE_NEXT:
            case MONOGRAPH_CONFIG.MODE_BATTLE_WIN:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A rotation matrix (3 rows of 4, as ODE keeps them) from rotations in degrees about X, then
    /// Y, then Z of the fixed axes: R = Rz * Ry * Rx.
    /// </summary>
    internal static unsafe void mDeg2R(double* R, double deg_x, double deg_y, double deg_z)
    {
        double a = deg_x * 0.017453292519943278;
        double b = deg_y * 0.017453292519943278;
        double c = deg_z * 0.017453292519943278;
        double sa = Math.Sin(a), ca = Math.Cos(a);
        double sb = Math.Sin(b), cb = Math.Cos(b);
        double sc = Math.Sin(c), cc = Math.Cos(c);
        R[0] = cc * cb;
        R[1] = cc * sb * sa - sc * ca;
        R[2] = cc * sb * ca + sc * sa;
        R[3] = 0.0;
        R[4] = sc * cb;
        R[5] = sc * sb * sa + cc * ca;
        R[6] = sc * sb * ca - cc * sa;
        R[7] = 0.0;
        R[8] = -sb;
        R[9] = cb * sa;
        R[10] = cb * ca;
        R[11] = 0.0;
    }

    /// <summary>Texture destructor: frees its pixels.</summary>
    internal static unsafe void ReleaseTexture(Texture* tex)
    {
        if (tex->pixels != 0)
        {
            free(tex->pixels);
            tex->pixels = 0;
        }
    }

    /// <summary>Material destructor: frees its texture name.</summary>
    internal static unsafe void ReleasePolyMaterial(POLY_MATERIAL* material)
    {
        FreeString(&material->texture);
    }

    /// <summary>What is left of a mesh once its parts are released: the record is cleared.</summary>
    internal static unsafe void ClearPolyData(POLY_DATA* data)
    {
        *data = default(POLY_DATA);
    }

    /// <summary>Frees the frames of a polygon file and their list.</summary>
    internal static unsafe void ReleasePolyFrameDb(POLY_FRAME_DB* db)
    {
        FreeSlots(&db->frames, p => DeletePolyFrame((POLY_FRAME*)p, 1));
    }

    /// <summary>Frees the loaded polygon files and their list.</summary>
    internal static unsafe void ReleasePolyFileDb(POLY_FILE_DB* db)
    {
        FreeSlots(&db->files, p => DestroyPolyFile((POLY_FILE*)p, 1));
    }

    /// <summary>Polygon file destructor: its name and its frames.</summary>
    internal static unsafe void ReleasePolyFile(POLY_FILE* file)
    {
        FreeString(&file->file);
        FreeSlots(&file->frames, p => DeletePolyFrame((POLY_FRAME*)p, 1));
    }

    /// <summary>Polygon destructor: its meshes.</summary>
    internal static unsafe void ReleasePolygon(POLYGON* polygon)
    {
        FreeSlots(&polygon->datas, p => DestroyPolyData((POLY_DATA*)p, 1));
    }

    /// <summary>Body destructor: its ODE handles.</summary>
    internal static unsafe void ReleaseBody(BODY* body)
    {
        ReleaseOdeVar(&body->var);
    }

    /// <summary>Low-pass filter destructor: its samples.</summary>
    internal static unsafe void ReleaseLpf(LpfData* lpf)
    {
        ClearSlotBuffer(&lpf->samples);
    }

    /// <summary>Releases one display list.</summary>
    internal static void DeleteDisplayList(int list)
    {
        if (list != 0)
        {
            glDeleteLists((uint)list, 1);
        }
    }

    internal static unsafe void ReleaseSimMode(SIM_MODE* simMode)
    {
        ClearSlotBuffer(&simMode->modes);
    }

    internal static unsafe void ReleaseDrawStack(OpenGL_DRAW_STACK* drawStack)
    {
        FreeSlots(&drawStack->lists, p => DeleteDisplayList(p));
    }

    /// <summary>Stops a capture that is recording.</summary>
    internal static unsafe void StopScreenShot(GL_ScreenShot* screenShot)
    {
        screenShot->recording = -1;
    }

    /// <summary>Screen capture destructor: its pixels and folder.</summary>
    internal static unsafe void ReleaseScreenShot(GL_ScreenShot* screenShot)
    {
        if (screenShot->pixels != 0)
        {
            free(screenShot->pixels);
            screenShot->pixels = 0;
        }
        FreeString(&screenShot->folder);
    }

    /// <summary>Hands each slot of a vector to release, then frees the vector's block.</summary>
    internal static unsafe void FreeSlots(std.BufferSlot* slots, Action<int> release)
    {
        for (int i = 0; i < (int)slots->size(); i++)
        {
            if ((*slots)[i] != 0)
            {
                release((*slots)[i]);
            }
        }
        ClearSlotBuffer(slots);
    }
}
