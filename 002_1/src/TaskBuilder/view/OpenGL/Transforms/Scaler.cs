/*
 * Implements an interactive scale gizmo for STL models in the OpenGL view. It has six axis handle
 * cubes in linked opposite pairs joined by coloured lines, plus four corner handles in the XY
 * plane. Callers Activate it, then add or set targets, and AdjustToTarget fits the handles to the
 * first target's bounding box. Mouse input follows a fixed cycle. MouseHover picks the handle
 * nearest the pick ray, and MouseDown locks it and freezes target AABB updates. MouseMove projects
 * the ray onto a plane, shifts handles and targets, and returns a signed size change, and MouseUp
 * unfreezes the AABB and refits the handles. Update hands the current view matrices to every
 * handle before Draw renders them.
 */
using OpenTK;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;

namespace TaskBuilder.view.OpenGL.Transforms
{
    /// <summary>
    /// Each handle's Coef is its outward direction: ±1 on one axis for axis cubes, ±1 on both X and
    /// Y for corner cubes. The drag code relies on these signs.
    /// </summary>
    internal class Scaler
    {
        #region init
        private ThreeDView _view;

        /// <summary>
        /// Index order matters elsewhere: 0/1 are -X/+X, 2/3 are -Y/+Y and 4/5 are -Z/+Z, and each
        /// pair is linked.
        /// </summary>
        private List<GLGizmoCube> _axisCubes = new List<GLGizmoCube>();
        private List<GLGizmoLine> _axisLines = new List<GLGizmoLine>();
        /// <summary>
        /// Corner handles go counter-clockwise from (-X,-Y): (-1,-1), (1,-1), (1,1), (-1,1).
        /// </summary>
        private List<GLGizmoCube> _diagCubes = new List<GLGizmoCube>();
        private List<GLGizmoLine> _diagLines = new List<GLGizmoLine>();

        /// <summary>
        /// Only the first target sets handle placement and size, but every target is moved during a
        /// drag.
        /// </summary>
        private List<STL> _targets = new List<STL>();

        /// <summary>
        /// Used both as the base cube size and as the hover pick radius in MouseHover; it is not
        /// multiplied by _cubeScale.
        /// </summary>
        private float _cubeSize = 5f;
        /// <summary>
        /// Largest bounding-box extent divided by 20, recomputed in AdjustToTarget.
        /// </summary>
        private float _cubeScale = 1f;

        private Color _xColor = Color.FromArgb(255, 0, 0);
        private Color _xHoveredColor = Color.FromArgb(255, 0, 0);
        private Color _yColor = Color.FromArgb(0, 255, 0);
        private Color _yHoveredColor = Color.FromArgb(0, 255, 0);
        private Color _zColor = Color.FromArgb(0, 0, 255);
        private Color _zHoveredColor = Color.FromArgb(0, 0, 255);
        private Color _diagColor = Color.FromArgb(255, 200, 0);
        private Color _diagHoveredColor = Color.FromArgb(255, 200, 0);
        private Color _diagLineColor = Color.FromArgb(255, 255, 255);

        private Plane3 _planeX = Plane3.X;
        private Plane3 _planeY = Plane3.Y;
        private Plane3 _planeZ = Plane3.Z;

        private Vector3 _position;
        private Quaternion _rotation;

        /// <summary>
        /// Vector3.Zero means no drag start point yet. An intersection exactly at the origin is
        /// therefore treated as the first sample again.
        /// </summary>
        private Vector3 _prevPos = Vector3.Zero;

        /// <summary>
        /// 0 draws with Draw(); any other value draws with DrawShader(). Only mode 1 runs Load1 on
        /// the handles.
        /// </summary>
        private readonly int _mode = 0;

        /// <summary>
        /// While false, AdjustToTarget keeps the current handle positions and only rescales them.
        /// </summary>
        private bool _aabbEnabled = true;

        private bool _isLoaded;
        /// <summary>
        /// A zero value means no previous cursor sample; the Z-drag sign correction needs both
        /// coordinates to be nonzero.
        /// </summary>
        private int _prevCursorX;
        private int _prevCursorY;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        public Scaler(ThreeDView view) : this(view, 0) { }
        public Scaler(ThreeDView view, int mode) : this(view, mode, Vector3.Zero) { }

        /// <summary>
        /// Handles start 50 units from position along each axis, and corners start at (±50, ±50, 0)
        /// from it. AdjustToTarget later moves them onto the target's bounds.
        /// </summary>
        public Scaler(ThreeDView view, int mode, Vector3 position)
        {
            _view = view;
            _mode = mode;
            _position = position;

            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(-1, 0, 0)));
            _axisCubes.Last().Color = _xColor;
            _axisCubes.Last().HoveredColor = _xHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(-50, 0, 0));
            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(1, 0, 0)));
            _axisCubes.Last().Color = _xColor;
            _axisCubes.Last().HoveredColor = _xHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(50, 0, 0));

            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(0, -1, 0)));
            _axisCubes.Last().Color = _yColor;
            _axisCubes.Last().HoveredColor = _yHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(0, -50, 0));
            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(0, 1, 0)));
            _axisCubes.Last().Color = _yColor;
            _axisCubes.Last().HoveredColor = _yHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(0, 50, 0));

            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(0, 0, -1)));
            _axisCubes.Last().Color = _zColor;
            _axisCubes.Last().HoveredColor = _zHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(0, 0, -50));
            _axisCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(0, 0, 1)));
            _axisCubes.Last().Color = _zColor;
            _axisCubes.Last().HoveredColor = _zHoveredColor;
            _axisCubes.Last().Translate(_position + new Vector3(0, 0, 50));

            // Linking pairs opposite cubes, so dragging one moves its partner the opposite way in
            // ProcessMouseMove and highlights it in Draw.
            _axisCubes[0].Link(_axisCubes[1]);
            _axisCubes[2].Link(_axisCubes[3]);
            _axisCubes[4].Link(_axisCubes[5]);

            // Each line joins one linked pair, so Draw can show just the line for the hovered pair
            // through LinkedWidth.
            _axisLines.Add(new GLGizmoLine(_axisCubes[0], _axisCubes[1]));
            _axisLines.Last().Color = _xColor;
            _axisLines.Add(new GLGizmoLine(_axisCubes[2], _axisCubes[3]));
            _axisLines.Last().Color = _yColor;
            _axisLines.Add(new GLGizmoLine(_axisCubes[4], _axisCubes[5]));
            _axisLines.Last().Color = _zColor;

            _diagCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(-1, -1, 0)));
            _diagCubes.Last().Color = _diagColor;
            _diagCubes.Last().HoveredColor = _diagHoveredColor;
            _diagCubes.Last().Translate(_position + new Vector3(-50, -50, 0));
            _diagCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(1, -1, 0)));
            _diagCubes.Last().Color = _diagColor;
            _diagCubes.Last().HoveredColor = _diagHoveredColor;
            _diagCubes.Last().Translate(_position + new Vector3(50, -50, 0));
            _diagCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(1, 1, 0)));
            _diagCubes.Last().Color = _diagColor;
            _diagCubes.Last().HoveredColor = _diagHoveredColor;
            _diagCubes.Last().Translate(_position + new Vector3(50, 50, 0));
            _diagCubes.Add(new GLGizmoCube(_cubeSize, new Vector3(-1, 1, 0)));
            _diagCubes.Last().Color = _diagColor;
            _diagCubes.Last().HoveredColor = _diagHoveredColor;
            _diagCubes.Last().Translate(_position + new Vector3(-50, 50, 0));

            // Both handle sets get the same transparency value of 150.
            foreach (var cube in _axisCubes)
                cube.Transparency = 150;

            foreach (var cube in _diagCubes)
                cube.Transparency = 150;
        }

        /// <summary>
        /// Sets _isLoaded in every mode, so Activate calls this at most once per instance.
        /// </summary>
        public void Load()
        {
            if (_mode == 1)
            {
                foreach (var cube in _axisCubes)
                    cube.Load1();

                foreach (var cube in _diagCubes)
                    cube.Load1();

                foreach (var lines in _axisLines)
                    lines.Load1();
            }

            _isLoaded = true;
        }

        public bool Visible { get; private set; }
        public bool Activated { get; private set; }
        public bool AxisActivated
        {
            get
            {
                return Activated && _activatedCube != null;
            }
        }

        private GLGizmoCube _activatedCube;
        private GLGizmoCube _hoveredCube;

        /// <summary>
        /// Must be called before AddTarget or SetTargets. Deactivate clears the target list, and
        /// AdjustToTarget does nothing while inactive.
        /// </summary>
        public void Activate()
        {
            if (!this._isLoaded) Load();

            Deactivate();

            Activated = true;
            Visible = true;
        }

        /// <summary>
        /// Re-enables AABB updates on the current targets before dropping them, so no target stays
        /// frozen after a drag.
        /// </summary>
        public void Deactivate()
        {
            EnableUpdatingTargetAABB();
            _targets.Clear();
            Activated = false;
            Visible = false;
            _hoveredCube = _activatedCube = null;
            _prevPos = Vector3.Zero;
        }

        /// <summary>
        /// Appending keeps _targets[0] as the reference object, so the handles stay fitted to the
        /// first target added.
        /// </summary>
        public void AddTarget(STL target)
        {
            _targets.Add(target);

            AdjustToTarget();
        }

        public void SetTargets(List<STL> targets)
        {
            _targets.Clear();
            _targets.AddRange(targets);

            AdjustToTarget();
        }

        /// <summary>
        /// Returns early when inactive or when there are no targets. Only _targets[0] is used for
        /// both size and placement.
        /// </summary>
        public void AdjustToTarget()
        {
            if (!Activated) return;

            if (_targets.Count == 0) return;

            var center = _targets[0].GetAabbCenter();
            if (_aabbEnabled)
            {
                // The radius is the largest extent. For example, extents 40, 100 and 60 give a
                // radius of 100 and a _cubeScale of 5.
                var radius = 0f;

                var l = (float)(_targets[0].xMax - _targets[0].xMin);
                if (radius < l)
                    radius = l;

                l = (float)(_targets[0].yMax - _targets[0].yMin);
                if (radius < l)
                    radius = l;

                l = (float)(_targets[0].zMax - _targets[0].zMin);
                if (radius < l)
                    radius = l;

                _cubeScale = radius / 20f;

                // Each axis handle sits on its face of the box, centred on the other axes. The X
                // and Y handles are pinned at z = 0 rather than the box centre.
                _axisCubes[0].Position = new Vector3((float)_targets[0].xMin, center.Y, 0);
                _axisCubes[1].Position = new Vector3((float)_targets[0].xMax, center.Y, 0);
                _axisCubes[2].Position = new Vector3(center.X, (float)_targets[0].yMin, 0);
                _axisCubes[3].Position = new Vector3(center.X, (float)_targets[0].yMax, 0);
                _axisCubes[4].Position = new Vector3(center.X, center.Y, (float)_targets[0].zMin);
                _axisCubes[5].Position = new Vector3(center.X, center.Y, (float)_targets[0].zMax);

                // Corners mark the box outline in the z = 0 plane.
                _diagCubes[0].Position = new Vector3((float)_targets[0].xMin, (float)_targets[0].yMin, 0);
                _diagCubes[1].Position = new Vector3((float)_targets[0].xMax, (float)_targets[0].yMin, 0);
                _diagCubes[2].Position = new Vector3((float)_targets[0].xMax, (float)_targets[0].yMax, 0);
                _diagCubes[3].Position = new Vector3((float)_targets[0].xMin, (float)_targets[0].yMax, 0);
            }

            // The scale is applied even when _aabbEnabled is false, so a frozen gizmo keeps its
            // size.
            foreach (var cube in _axisCubes)
                cube.Scale(_cubeScale);

            foreach (var cube in _diagCubes)
                cube.Scale(_cubeScale);
        }

        /// <summary>
        /// Stores the matrices and forwards them to every cube and axis line; call it before Draw
        /// each frame.
        /// </summary>
        public void Update(MatricesTransformation transforms)
        {
            matricesTransformation.matrices = transforms;
            foreach (var i in _axisCubes)
                i.Update(transforms);

            foreach (var i in _diagCubes)
                i.Update(transforms);

            foreach (var i in _axisLines)
                i.Update(transforms);
        }

        /// <summary>
        /// Finds the handle whose centre is closest to the ray, scanning axis cubes first and then
        /// corners. Because the test uses &lt;=, a later handle wins a tie.
        /// </summary>
        public void MouseHover(Ray3 ray)
        {
            if (!Activated) return;

            this._hoveredCube = null;

            var minDistance = float.MaxValue;
            float currDistance = float.MaxValue;

            foreach (var i in _axisCubes)
            {
                currDistance = ray.DistanceToPoint(i.Position);

                if (currDistance <= minDistance)
                {
                    _hoveredCube = i;
                    minDistance = currDistance;
                }
            }

            foreach (var i in _diagCubes)
            {
                currDistance = ray.DistanceToPoint(i.Position);

                if (currDistance <= minDistance)
                {
                    _hoveredCube = i;
                    minDistance = currDistance;
                }
            }

            // Nothing is hovered unless the closest centre is within 5 units (_cubeSize) of the
            // ray.
            if (minDistance > _cubeSize)
                _hoveredCube = null;
        }

        /// <summary>
        /// Locks whichever handle MouseHover last picked; the ray argument only seeds the drag
        /// start.
        /// </summary>
        public void MouseDown(Ray3 ray)
        {
            _activatedCube = null;

            if (!Activated)
                return;

            if (_hoveredCube == null)
                return;

            _activatedCube = _hoveredCube;

            _prevPos = Vector3.Zero;

            // Handles with an X component, which includes all corners, seed _prevPos from the
            // plane through the origin with normal (0,0,1). Other handles seed it on their first
            // MouseMove.
            if (_activatedCube.Coef.X != 0)
            {
                if (ray.IntersectPlane(new Plane3(Vector3.Zero, new Vector3(0, 0, 1)), out Vector3 intersectionPoint))
                    if (_prevPos == Vector3.Zero)
                        _prevPos = intersectionPoint;
            }

            // Freezes target bounding boxes so the handles do not jump while the model is being
            // resized.
            EnableUpdatingTargetAABB(false);
        }

        /// <summary>
        /// Resets drag state, re-enables bounding-box updates so targets recompute their bounds,
        /// then refits the handles to the new bounds.
        /// </summary>
        public void MouseUp()
        {
            _activatedCube = null;

            if (!Activated)
                return;

            _prevPos = Vector3.Zero;
            _prevCursorX = 0;
            _prevCursorY = 0;

            EnableUpdatingTargetAABB();

            AdjustToTarget();
        }

        /// <summary>
        /// Chooses the drag mode from the handle's Coef: corner (X and Y both nonzero) is mode 4,
        /// then X is 1, Y is 2 and Z is 3. Only Z drags use the cursor coordinates.
        /// </summary>
        public Vector3 MouseMove(Ray3 ray, int cursorX = 0, int cursorY = 0)
        {
            if (!Activated)
                return Vector3.Zero;

            if (_targets.Count == 0) return Vector3.Zero;

            if (_activatedCube == null) return Vector3.Zero;

            if ((_hoveredCube.Coef.X != 0) && (_hoveredCube.Coef.Y != 0))
                return ProcessMouseMove(ray, 4);
            else if (_activatedCube.Coef.X != 0)
                return ProcessMouseMove(ray, 1);
            else if (_activatedCube.Coef.Y != 0)
                return ProcessMouseMove(ray, 2);
            else if (_activatedCube.Coef.Z != 0)
                return ProcessMouseMove(ray, 3, cursorX, cursorY);

            return Vector3.Zero;
        }

        /// <summary>
        /// Returns the per-axis size change of the drag and updates handle and target positions as
        /// a side effect.
        /// </summary>
        private Vector3 ProcessMouseMove(Ray3 ray, int axis, int cursorX = 0, int cursorY = 0)
        {
            var plane = _planeX;
            var translation = Vector3.Zero;

            // X, Y and corner drags intersect _planeZ, while Z drags intersect _planeY.
            switch (axis)
            {
                case 1:
                    plane = _planeZ;
                    break;
                case 2:
                    plane = _planeZ;
                    break;
                case 3:
                    plane = _planeY;
                    break;
                case 4:
                    plane = _planeZ;
                    break;
            }

            if (ray.IntersectPlane(plane, out Vector3 intersectionPoint))
            {
                // The first intersection of a drag only records the start point, so that call
                // moves nothing and returns zero.
                if (_prevPos == Vector3.Zero)
                {
                    _prevPos = intersectionPoint;

                    return Vector3.Zero;
                }

                // Each mode keeps only the deltas on its own axes. A corner drag uses both X and Y
                // deltas.
                switch (axis)
                {
                    case 1:
                        translation = new Vector3(intersectionPoint.X - _prevPos.X, 0, 0);
                        break;
                    case 2:
                        translation = new Vector3(0, intersectionPoint.Y - _prevPos.Y, 0);
                        break;
                    case 3:
                        translation = new Vector3(0, 0, intersectionPoint.Z - _prevPos.Z);
                        // Z delta from the plane intersection can run against the mouse. Its sign
                        // is flipped so that moving the cursor to a larger Y gives negative Z, and
                        // to a smaller Y gives positive Z.
                        if ((_prevCursorX != 0) && (_prevCursorY != 0))
                        {
                            int yMove = _prevCursorY - cursorY;

                            if (((yMove < 0) && (translation.Z > 0)) ||
                                ((yMove > 0) && (translation.Z < 0)))
                                translation = translation * (-1);
                        }
                        break;
                    case 4:
                        translation = new Vector3(intersectionPoint.X - _prevPos.X, intersectionPoint.Y - _prevPos.Y, 0);
                        break;
                }

                // A handle with Coef.Z == -1 (the -Z cube) never moves in Z.
                if (_activatedCube.Coef.Z == -1)
                    _activatedCube.Translate(new Vector3(translation.X, translation.Y, 0));
                else
                    _activatedCube.Translate(translation);

                // Linked partners move by the opposite delta, so a pair spreads or closes
                // symmetrically.
                foreach (var c in _activatedCube.LinkedCubes)
                {
                    if (c.Coef.Z == -1)
                        c.Translate(new Vector3(translation.X, translation.Y, 0) * -1);
                    else
                        c.Translate(translation * -1);
                }

                // Mirrors the motion onto the other corners by flipping each component whose Coef
                // sign differs from the dragged handle. For example, dragging (1,1) by (2,3) moves
                // (-1,1) by (-2,3) and (-1,-1) by (-2,-3).
                foreach (var i in _diagCubes)
                    if (i != _activatedCube)
                    {
                        int xDir = 1;
                        if (i.Coef.X != _activatedCube.Coef.X) xDir = -1;

                        int yDir = 1;
                        if (i.Coef.Y != _activatedCube.Coef.Y) yDir = -1;

                        i.Translate(new Vector3(translation.X * xDir, translation.Y * yDir, 0));
                    }

                _prevPos = intersectionPoint;
                _prevCursorX = cursorX;
                _prevCursorY = cursorY;

                // Targets shift by half the X/Y delta and the full Z delta.
                foreach (var i in _targets)
                {
                    i.Position.x += translation.X / 2;
                    i.Position.y += translation.Y / 2;
                    i.Position.z += translation.Z;
                }
                // Each component equals translation times Coef, so dragging a handle outward gives
                // a positive value. For example, the -X handle moved by -4 returns X = 4.
                return new Vector3(translation.X * (-_activatedCube.Coef.X) * (-1), translation.Y * (-_activatedCube.Coef.Y) * (-1), translation.Z * (-_activatedCube.Coef.Z) * (-1));
            }

            return Vector3.Zero;
        }

        /// <summary>
        /// Draws nothing unless both Activated and Visible are true.
        /// </summary>
        public void Draw()
        {
            if (!this.Activated) return;
            if (!Visible) return;

            // With no hover, every line and handle is drawn normally.
            if (_hoveredCube == null)
            {
                foreach (var i in _axisLines)
                {
                    if (_mode == 0)
                        i.Draw();
                    else
                        i.DrawShader();
                }
                foreach (var i in _diagLines)
                {
                    if (_mode == 0)
                        i.Draw();
                    else
                        i.DrawShader();
                }
                foreach (var i in _axisCubes)
                {
                    if (_mode == 0)
                        i.Draw();
                    else
                        i.DrawShader();
                }
                foreach (var i in _diagCubes)
                {
                    if (_mode == 0)
                        i.Draw();
                    else
                        i.DrawShader();
                }
            }
            else
            {
                // Hovering an axis handle highlights only its line, itself and its linked partner,
                // and hides everything else.
                if (_axisCubes.FirstOrDefault(w => w == _hoveredCube) != null)
                {
                    foreach (var i in _axisLines)
                    {
                        if (i.LinkedWidth(_hoveredCube))
                        {
                            if (_mode == 0)
                                i.Draw(true);
                            else
                                i.DrawShader(true);
                        }
                    }
                    if (_mode == 0)
                        _hoveredCube.Draw(true);
                    else
                        _hoveredCube.DrawShader(true);
                    foreach (var cube in _hoveredCube.LinkedCubes)
                        if (_mode == 0)
                            cube.Draw(true);
                        else
                            cube.DrawShader(true);
                }
                else
                {
                    // Hovering a corner highlights all corner handles and corner lines together,
                    // and hides the axis handles.
                    foreach (var i in _diagLines)
                        if (_mode == 0)
                            i.Draw(true);
                        else
                            i.DrawShader(true);
                    foreach (var i in _diagCubes)
                        if (_mode == 0)
                            i.Draw(true);
                        else
                            i.DrawShader(true);
                }
            }
        }

        /// <summary>
        /// Also toggles per-target AABB updates. On re-enable, each target is asked to recompute
        /// its bounding box.
        /// </summary>
        private void EnableUpdatingTargetAABB(bool value = true)
        {
            _aabbEnabled = value;

            if (_targets == null)
                return;

            foreach (var i in _targets)
            {
                i.EnableAABBUpdates(value);
                if (value)
                    i.TryToUpdateBoundingBox();
            }
        }
        #endregion
    }
}
