// Stand-in for the slicing engine RenveraXCore.exe, which EngineRunner starts as
// "RenveraXCore.exe connect 127.0.0.1:<port>" and talks to over an Arcus socket.
// It connects, takes the Slice request, slices the meshes in the plainest way (outlines of each layer as
// G1 moves with extrusion, see PlaneSlicer), sends Progress, the GCodeLayer messages, PrintTimeMaterialEstimates,
// PrintTaskStats and GCodePrefix, closes the socket and exits 0. Exit codes: 1 = bad arguments or no connection,
// 2 = bad request (no Slice, invalid settings or mesh data).
using System;
using System.Globalization;
using Google.Protobuf;
using VelraNix.Proto;

namespace RenveraXCore
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2 || args[0] != "connect")
            {
                Console.Error.WriteLine("usage: RenveraXCore connect <ip>:<port>");
                return 1;
            }
            int colon = args[1].LastIndexOf(':');
            if (colon < 0 || !int.TryParse(args[1].Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out int port))
            {
                Console.Error.WriteLine("bad address: " + args[1]);
                return 1;
            }
            string host = args[1].Substring(0, colon);

            using (var socket = new ArcusClient())
            {
                socket.Register(Slice.Descriptor);
                try
                {
                    socket.Connect(host, port);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("connect failed: " + e.Message);
                    return 1;
                }
                Console.WriteLine("Connected to " + args[1]);

                Slice request;
                try
                {
                    request = socket.Receive() as Slice;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("receive failed: " + e.Message);
                    return 2;
                }
                if (request == null)
                {
                    Console.Error.WriteLine("no slice request");
                    return 2;
                }

                try
                {
                    var slicer = new PlaneSlicer(request);
                    slicer.Run(
                        progress => socket.Send(new Progress { Amount = progress }),
                        layer => socket.Send(new GCodeLayer { Data = ByteString.CopyFromUtf8(layer) }));

                    socket.Send(slicer.GetEstimates());
                    socket.Send(slicer.GetTaskStats());
                    socket.Send(new GCodePrefix { Data = ByteString.CopyFromUtf8(slicer.GetPrefix()) });
                    socket.Send(new SlicingFinished());
                }
                catch (InvalidOperationException e)
                {
                    Console.Error.WriteLine("slicing failed: " + e.Message);
                    return 2;
                }

                socket.Close(5000);
                Console.WriteLine("Done: " + request.ObjectLists.Count + " mesh groups");
            }
            return 0;
        }
    }
}
