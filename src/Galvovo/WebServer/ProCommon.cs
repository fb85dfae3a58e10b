/*
 * Declares callback signatures for circular fences (centre and radius) and min/max coordinate
 * boxes.
 */
using System.Net.Sockets;

namespace Galvovo.WebServer
{
    public delegate void DeleCirclGeoFence(double lat, double lng, int radius);
    public delegate void DeleGeoFence(double xmin, double ymin, double xmax, double ymax);
}
