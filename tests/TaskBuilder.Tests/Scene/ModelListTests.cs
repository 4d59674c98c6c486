using System.IO;
using System.Linq;
using System.Text;
using TaskBuilder.model;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // Opening model files into the plate through the model list (STLComposer), as the main window does.
    [Collection("Scene")]
    public class ModelListTests
    {
        readonly SceneFixture scene;

        public ModelListTests(SceneFixture scene)
        {
            this.scene = scene;
            scene.Composer.ClearTable();
        }

        [Theory]
        [InlineData("binary")]
        [InlineData("ascii")]
        [InlineData("obj")]
        public void ModelFileOpensOntoTheBedCentre(string format)
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron(format));

            STL stl = scene.Composer.SelectedSTL;
            Assert.Equal(1, scene.Composer.ModelsCount);
            Assert.Equal(4, stl.list.Count);
            // the 10 x 20 x 30 model stands on the bed, centred on the 200 x 200 print area
            Assert.Equal(95f, stl.xMin, 3);
            Assert.Equal(105f, stl.xMax, 3);
            Assert.Equal(90f, stl.yMin, 3);
            Assert.Equal(110f, stl.yMax, 3);
            Assert.Equal(0f, stl.zMin, 3);
            Assert.Equal(30f, stl.zMax, 3);
            Assert.True(stl.planes_is_find);   // its flat faces are numbered
        }

        [Fact]
        public void FileThatIsNoMeshIsRefused()
        {
            string gcode = scene.Write("task.stl", Encoding.ASCII.GetBytes("G28\nG1 X10 Y10 E1\n"));
            Assert.Throws<InvalidDataException>(() => scene.Composer.LoadObject(gcode));
            Assert.Throws<System.NotSupportedException>(() => scene.Composer.LoadObject(scene.Write("model.3ds", new byte[100])));
            Assert.Equal(0, scene.Composer.ModelsCount);
        }

        [Fact]
        public void SecondModelIsPlacedBesideTheFirstAndUndoRemovesIt()
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            scene.Composer.openAndAddObject(scene.Tetrahedron("obj"));

            STL[] models = scene.Composer.cont.models.OfType<STL>().ToArray();
            Assert.Equal(2, models.Length);
            Assert.True(models[0].xMax <= models[1].xMin || models[1].xMax <= models[0].xMin);   // side by side, apart

            Main.main.history.Undo();
            Assert.Equal(1, scene.Composer.ModelsCount);
            Assert.Single(scene.Composer.treeSTLObjects.Nodes);
        }

        [Fact]
        public void CopiesAreAddedApartAndUndoneInOneStep()
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            scene.Composer.CreateCopies(2, true);

            STL[] models = scene.Composer.cont.models.OfType<STL>().ToArray();
            Assert.Equal(3, models.Length);
            for (int i = 0; i < models.Length; i++)
                for (int j = i + 1; j < models.Length; j++)
                    Assert.True(models[i].xMax <= models[j].xMin || models[j].xMax <= models[i].xMin || models[i].yMax <= models[j].yMin || models[j].yMax <= models[i].yMin);
            Assert.False(scene.Composer.autosizeFailed);
            Assert.All(models.Skip(1), m => Assert.True(m.ForceRefresh));   // the copies' meshes are made on the next paint (unmade, they are not drawn)

            Main.main.history.Undo();
            Assert.Equal(1, scene.Composer.ModelsCount);
        }

        [Fact]
        public void MergedModelsSplitBackIntoTheirBodiesAndBothAreUndone()
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            scene.Composer.openAndAddObject(scene.Tetrahedron("ascii"));
            scene.Composer.SelectAll();
            scene.Composer.MergeModels();

            STL merged = scene.Composer.SelectedSTL;
            Assert.Equal(1, scene.Composer.ModelsCount);
            Assert.Equal(8, merged.list.Count);
            Assert.Equal(2, merged.SubSurfaces.Count);   // one part for each model

            scene.Composer.SplitModels();
            Assert.Equal(2, scene.Composer.ModelsCount);
            Assert.All(scene.Composer.cont.models.OfType<STL>(), m => Assert.Equal(4, m.list.Count));
            Assert.All(scene.Composer.cont.models.OfType<STL>(), m => Assert.True(m.ForceRefresh));

            Main.main.history.Undo();
            Assert.Same(merged, scene.Composer.cont.models.OfType<STL>().Single());
            Main.main.history.Undo();   // the merge: the two models again
            Assert.Equal(2, scene.Composer.ModelsCount);
            Assert.All(scene.Composer.cont.models.OfType<STL>(), m => Assert.Equal(4, m.list.Count));
        }
    }
}
