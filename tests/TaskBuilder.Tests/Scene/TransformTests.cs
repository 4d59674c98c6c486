using System.Linq;
using OpenTK;
using TaskBuilder.model;
using TaskBuilder.view.OpenGL.Transforms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // Rotating, scaling, mirroring and laying flat a model: its bounds follow, and undo takes it back.
    [Collection("Scene")]
    public class TransformTests
    {
        readonly SceneFixture scene;
        readonly STL stl;

        public TransformTests(SceneFixture scene)
        {
            this.scene = scene;
            scene.Composer.ClearTable();
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            stl = scene.Composer.SelectedSTL;
        }

        static float[] Bounds(STL m) => new[] { m.xMin, m.xMax, m.yMin, m.yMax, m.zMin, m.zMax };

        void AssertBounds(float[] expected)
        {
            float[] actual = Bounds(stl);
            for (int i = 0; i < 6; i++) Assert.Equal(expected[i], actual[i], 2);
        }

        [Fact]
        public void RotateTurnsTheBoundsAndUndoRestoresThem()
        {
            float[] before = Bounds(stl);
            Coord3D prevPosition = new Coord3D(stl.Position.x, stl.Position.y, stl.Position.z);
            Matrix4 prevTrans = stl.trans;

            var rotator = new Rotator(scene.Composer.cont);
            rotator.SetTarget(new System.Collections.Generic.List<STL> { stl });
            rotator.RotateByEulers(new Vector3(0, 0, MathHelper.PiOver2));
            scene.Composer.updateSTLState(stl, true);
            Main.main.history.Do(new RotationSTLMemento(stl.node.Index, prevPosition, prevTrans));

            Assert.Equal(20f, stl.xMax - stl.xMin, 2);   // the 10 x 20 footprint turned a quarter
            Assert.Equal(10f, stl.yMax - stl.yMin, 2);
            Assert.Equal(0f, stl.zMin, 2);

            Main.main.history.Undo();
            AssertBounds(before);
        }

        [Fact]
        public void ScaleGrowsTheBoundsAndUndoRestoresThem()
        {
            float[] before = Bounds(stl);
            Coord3D prevPosition = new Coord3D(stl.Position.x, stl.Position.y, stl.Position.z);
            Matrix4 prevTrans = stl.trans;
            Vector3 corner = new Vector3(stl.xMin, stl.yMin, stl.zMin);

            // as the scale form's value does it: about the model's lowest corner
            stl.trans = prevTrans * Matrix4.CreateTranslation(-corner) * Matrix4.CreateScale(2, 2, 2) * Matrix4.CreateTranslation(corner);
            stl.Position = new Coord3D(stl.trans.ExtractTranslation());
            scene.Composer.updateSTLState(stl, true);
            Main.main.history.Do(new ScaleSTLMemento(stl.node.Index, prevPosition, prevTrans));

            AssertBounds(new[] { before[0], before[0] + 20, before[2], before[2] + 40, 0, 60 });

            Main.main.history.Undo();
            AssertBounds(before);
        }

        [Fact]
        public void MirrorFlipsTheModelInItsBoundsAndUndoRestoresIt()
        {
            float[] before = Bounds(stl);
            var triangles = stl.listBySurface.ToDictionary(e => e.Key, e => e.Value.Select(t => new STLTriangle(t)).ToList());
            Coord3D prevPosition = new Coord3D(stl.Position.x, stl.Position.y, stl.Position.z);
            Matrix4 prevTrans = stl.trans;

            scene.Composer.MirrorModel(TransformationAxis.XAxis);
            Main.main.history.Do(new MirrorSTLMemento(stl.node.Index, prevPosition, prevTrans, triangles));

            AssertBounds(before);
            // the apex (the vertex at z = 30) was over the x-min edge; mirrored it is over the x-max edge
            Assert.Contains(stl.list, t => t.p1.Z == 30 && System.Math.Abs(t.p1.X - before[1]) < 1e-3 || t.p2.Z == 30 && System.Math.Abs(t.p2.X - before[1]) < 1e-3 || t.p3.Z == 30 && System.Math.Abs(t.p3.X - before[1]) < 1e-3);

            Main.main.history.Undo();
            stl.UpdateMatrix();
            AssertBounds(before);
            Assert.Equal(before[0], stl.TransformPoint(stl.list.Find(t => t.p3.Z == 30 || t.p2.Z == 30 || t.p1.Z == 30)[3]).x, 2);
        }

        [Fact]
        public void LayFlatTurnsAFaceFindPlanesFoundOntoTheBed()
        {
            // the slanted face (1,2,3) of the tetrahedron, numbered by find_planes
            STLTriangle slanted = stl.list.Find(t => t.normal.X > 0 && t.normal.Y > 0 && t.normal.Z > 0);
            Assert.True(slanted.numberPlane > 0);

            Assert.True(Main.main.threedview.LayFlat(stl, slanted.numberPlane));

            stl.UpdateMatrix();
            foreach (Vector3 v in new[] { slanted.p1, slanted.p2, slanted.p3 })
                Assert.Equal(0f, stl.TransformPoint(v).z, 2);     // the face lies on the bed
            Assert.Equal(0f, stl.zMin, 2);

            Main.main.history.Undo();
            Assert.Equal(30f, stl.zMax, 2);
        }
    }
}
