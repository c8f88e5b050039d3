using System;

/// <summary>The robots in the simulator's slots.</summary>
internal partial class Module1
{
    /// <summary>Closes the robot in slot id of the simulator and empties the slot.</summary>
    internal static unsafe void CloseRobot(int id)
    {
        ROBOT* robo = GetRobot(Sim, id);
        if (robo == null)
        {
            return;
        }
        FreeSlots(&robo->bodies, p => DestroyBodyParam((BODY_PARAM*)p, 1));
        ddx(&robo->name);
        delete(robo);
        SetRobot(Sim, id, null);
        if (Sim->selectrobot == robo)
        {
            Sim->selectrobot = null;
        }
    }

    /// <summary>The total mass of the robot's bodies in kilograms.</summary>
    internal static unsafe double manGetMass(ROBOT* robo)
    {
        double mass = 0.0;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            mass += ((BODY_PARAM*)robo->bodies[i])->mass;
        }
        return mass;
    }

    /// <summary>Sets the robot's height: from the lowest to the highest point of its bodies.</summary>
    internal static unsafe void manSetMassAndHeight(ROBOT* robo)
    {
        double top = double.MinValue;
        double bottom = double.MaxValue;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* body = (BODY_PARAM*)robo->bodies[i];
            double half = body->type == 0 ? body->size_z / 2 : body->type == 1 ? body->radius : body->length / 2 + body->radius;
            top = Math.Max(top, body->pos_z + half);
            bottom = Math.Min(bottom, body->pos_z - half);
        }
        robo->height = top > bottom ? top - bottom : 0.0;
    }

    /// <summary>Sets which body carries the robot camera.</summary>
    internal static unsafe void manSetCamID(ROBOT* robo, int id)
    {
        robo->camID = id;
    }
}
