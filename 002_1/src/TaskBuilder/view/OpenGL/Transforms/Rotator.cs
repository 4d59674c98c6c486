/*
 * Drives an interactive rotation gizmo for STL models in an OpenTK view: three axis rings (X red,
 * Y green, Z blue), two arrows marking the start and current drag direction, per-axis sectors
 * showing the swept arc and an optional degree label. Call Activate first, then SetTarget or
 * AddTarget, because Activate empties the target list. Per mouse event, call CheckAxisSelection
 * and HoverAxis, then ActivateAxis on press, MouseMove while dragging and DeactivateAxis on
 * release. MouseMove turns the ray's hit on the active ring's plane into an angle and passes a
 * per-move delta to RotateByEulers, which turns every target about its bounding-box center. Update
 * must run with the current matrices before Render.
 */
using OpenTK;
using OpenTK.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using TaskBuilder.model;

namespace TaskBuilder.view.OpenGL.Transforms
{
    class Rotator
    {
		/// <summary>
		/// Clamp range for the view zoom that AdjustToTarget uses when sizing the rings and
		/// sectors.
		/// </summary>
		public float MinZoom = 0.3f;
		public float MaxZoom = 10.0f;
		/// <summary>
		/// Clamp range for the first target's bounding radius before it is multiplied by the
		/// clamped zoom.
		/// </summary>
		public float MinRadius = 30f;
		public float MaxRadius = 1000f;

		private ThreeDView _view;
		private Vector3 _position;
		private Quaternion _rotation;

        private GLCircle _circleX;
        private GLCircle _circleY;
        private GLCircle _circleZ;
        private GLArrow _arrow0;
        private GLArrow _arrow1;
		private GLSector _sectorX;
		private GLSector _sectorY;
		private GLSector _sectorZ;
		private GLNumber _degreesText;
		private bool _renderDegrees;

        /// <summary>
        /// When 1, every part gets SetMode1 at construction, and so does the degree label when it
        /// is created.
        /// </summary>
        private readonly int _mode;
        /// <summary>
        /// Axis indices: 0 means none, 1 the X ring, 2 the Y ring and 3 the Z ring. The hovered
        /// index comes from HoverAxis, and ActivateAxis copies it into the activated index, which
        /// drives MouseMove and Render.
        /// </summary>
        private int _hoveredAxis;
        private int _activatedAxis;

        /// <summary>
        /// Drag state in radians: the angle at the first MouseMove of a drag, the signed arc swept
        /// since then and the previous move's angle. The flag is cleared by ActivateAxis and
        /// DeactivateAxis so that the next move re-seeds all three values.
        /// </summary>
        private float _startAngle;
        private float _totalAngle;
        private float _prevAngle;
        private bool _startAngleInited;

        private bool _activated;
        private bool _visible;
        private bool _isLoaded;

        /// <summary>
        /// Models rotated together; only the first one positions and sizes the gizmo and supplies
        /// MouseMove's return value.
        /// </summary>
        private List<STL> _targets = new List<STL>();

        /// <summary>
        /// The constructor chain defaults to no view, mode 0, the origin and the identity rotation.
        /// AdjustToTarget reads _view.zoom, so a null view fails once targets are set while
        /// activated.
        /// </summary>
        public Rotator() : this(null) { }
		public Rotator(ThreeDView view) : this(view, 0) { }
		public Rotator(ThreeDView view, int mode) : this(view, mode, Vector3.Zero) { }
        public Rotator(ThreeDView view, int mode, Vector3 position) : this(view, mode, position, Quaternion.Identity) { }
        public Rotator(ThreeDView view, int mode, Vector3 position, Quaternion rotation)
        {
            _view = view;
            _mode = mode;
            _position = position;
            _rotation = rotation;

            // The X ring is tilted a quarter turn about Y, the Y ring a quarter turn about X, and
            // the Z ring keeps its default orientation; AdjustToTarget later moves all of them
            // onto the target.
            _circleX = new GLCircle(1f, Color4.Red, 2f);
            _circleX.Rotate(0, MathHelper.DegreesToRadians(90), 0);
            _circleX.Translate(_position);
            if (_mode == 1)
                _circleX.SetMode1();

            _circleY = new GLCircle(1f, Color4.Green, 2f);
            _circleY.Rotate(MathHelper.DegreesToRadians(90), 0, 0);
            _circleY.Translate(_position);
            if (_mode == 1)
                _circleY.SetMode1();

            _circleZ = new GLCircle(1f, Color4.Blue, 2f);
            _circleZ.Rotate(0, 0, 0);
            _circleZ.Translate(_position);
            if (_mode == 1)
                _circleZ.SetMode1();

            _arrow0 = new GLArrow();
            _arrow0.Translate(_position);
            if (_mode == 1)
                _arrow0.SetMode1();

            _arrow1 = new GLArrow();
            _arrow1.Translate(_position);
            if (_mode == 1)
                _arrow1.SetMode1();

            // Sectors get the same base tilts through InitRotate, kept apart from the per-drag
            // rotation that MouseMove resets and reapplies.
            _sectorX = new GLSector();
            _sectorX.InitRotate(0, MathHelper.DegreesToRadians(90), 0);
            _sectorX.Translate(_position);
            if (_mode == 1)
                _sectorX.SetMode1();

            _sectorY = new GLSector();
            _sectorY.InitRotate(MathHelper.DegreesToRadians(90), 0, 0);
            _sectorY.Translate(_position);
            if (_mode == 1)
                _sectorY.SetMode1();

            _sectorZ = new GLSector();
            _sectorZ.InitRotate(0, 0, 0);
            _sectorZ.Translate(_position);
            if (_mode == 1)
                _sectorZ.SetMode1();
        }

        /// <summary>
        /// Loads the three sectors, and the degree label only if it was enabled before this call;
        /// the rings and arrows are not loaded here.
        /// </summary>
        public void Load()
        {
            _sectorX.Load();
            _sectorY.Load();
            _sectorZ.Load();
			if (_renderDegrees)
				_degreesText.Load();

			_isLoaded = true;
        }

		public bool Visible { get { return _visible; } }
		public bool Activated { get { return _activated; } }
		public bool AxisActivated { get { return _activated && _activatedAxis > 0; } }

		/// <summary>
		/// Loads on first use, then calls Deactivate, which empties the target list and clears axis
		/// state, so targets must be assigned after this call.
		/// </summary>
		public void Activate()
        {
            if (!_isLoaded)
                Load();

            Deactivate();
            _activated = true;
            _visible = true;
        }

        /// <summary>
        /// Drops all targets, hides the gizmo and clears both axis indices; target bounding-box
        /// updates are not touched here.
        /// </summary>
        public void Deactivate()
        {
            _targets.Clear();
            _activated = false;
            _visible = false;
            _hoveredAxis = _activatedAxis = 0;
        }

        /// <summary>
        /// Does nothing unless a ring is hovered. Freezes the targets' bounding-box updates for the
        /// drag and clears the angle state so the first MouseMove seeds the start angle. Calling
        /// MouseMove right away places the start arrow on press.
        /// </summary>
        public void ActivateAxis(Ray3 ray)
        {
            if (_hoveredAxis == 0)
                return;

            EnableUpdatingTargetAABB(false);

            _startAngleInited = false;
            _startAngle = _prevAngle = 0;
            _activatedAxis = _hoveredAxis;
            MouseMove(ray);
        }

        /// <summary>
        /// Ends a drag by re-enabling and refreshing each target's bounding box and calling Land,
        /// then re-centers and resizes the gizmo on the first target.
        /// </summary>
        public void DeactivateAxis()
        {
            _startAngleInited = false;
            _startAngle = _prevAngle = 0;
            _activatedAxis = 0;

            foreach (STL target in _targets)
            {
                target.EnableAABBUpdates(true);
                target.TryToUpdateBoundingBox(true);
                target.Land();
				target.Land();
            }

            AdjustToTarget();
        }

		/// <summary>
		/// Appends without clearing; the gizmo still follows only the first entry.
		/// </summary>
		public void AddTarget(STL target)
		{
			_targets.Add(target);
			AdjustToTarget();
		}

		/// <summary>
		/// Replaces the contents with the given items; the caller's list object itself is not kept.
		/// </summary>
		public void SetTarget(List<STL> targets)
        {
            _targets.Clear();
            _targets.AddRange(targets);
            AdjustToTarget();
        }

		/// <summary>
		/// A true value creates a fresh label each call; false only stops the label from being
		/// loaded, updated and rendered.
		/// </summary>
		public void SetRenderDegrees(bool value)
		{
			_renderDegrees = value;

			if (_renderDegrees)
			{
				_degreesText = new GLNumber();

				if (_mode == 1)
					_degreesText.SetMode1();
			}
		}

		public int CheckAxisSelection(Geom3DLine line)
        {
            return CheckAxisSelection(line.ToRay3());
        }

        /// <summary>
        /// Picks the ring closest to the ray. Slot 0 holds the 5-unit threshold, so the result is 0
        /// (none) unless some ring is nearer than 5, and Array.IndexOf gives ties to the lowest
        /// index. Example: distances {5, 12, 3.2, 7} give 2, the Y ring.
        /// </summary>
        public int CheckAxisSelection(Ray3 ray)
        {
            float maxDist = 5f;

            float[] dists = new float[4];
            dists[0] = maxDist;
            dists[1] = ray.DistanceToCircleSurface(_circleX.GetCircle3());
            dists[2] = ray.DistanceToCircleSurface(_circleY.GetCircle3());
            dists[3] = ray.DistanceToCircleSurface(_circleZ.GetCircle3());

            return Array.IndexOf(dists, dists.Min());
        }

        public void HoverAxis(int index)
        {
            // Out-of-range indices count as no hover, so at most one ring is flagged.
            if (index < 0 || index > 3)
                index = 0;

            _hoveredAxis = index;
            switch (_hoveredAxis)
            {
                case 0:
                    _circleX.Hovered = _circleY.Hovered = _circleZ.Hovered = false;
                    break;

                case 1:
                    _circleX.Hovered = true;
                    _circleY.Hovered = _circleZ.Hovered = false;
                    break;

                case 2:
                    _circleY.Hovered = true;
                    _circleX.Hovered = _circleZ.Hovered = false;
                    break;

                case 3:
                    _circleZ.Hovered = true;
                    _circleX.Hovered = _circleY.Hovered = false;
                    break;
            }
        }

        /// <summary>
        /// Pushes the current view matrices to every part; the label gets them only when it is
        /// enabled.
        /// </summary>
        public void Update(MatricesTransformation transforms)
        {
            _circleX.Update(transforms);
            _circleY.Update(transforms);
            _circleZ.Update(transforms);
            _arrow0.Update(transforms);
            _arrow1.Update(transforms);
			_sectorX.Update(transforms);
			_sectorY.Update(transforms);
			_sectorZ.Update(transforms);

			if (_renderDegrees)
				_degreesText.UpdateViewportTransforms(transforms);
        }

		/// <summary>
		/// Centers the rings, arrows and sectors on the first target's bounding-box center and sets
		/// the radius to the clamped radius times the clamped zoom. Example: radius 20 with zoom 2
		/// gives 30 × 2 = 60; radius 1500 with zoom 0.1 gives 1000 × 0.3 = 300.
		/// </summary>
		public void AdjustToTarget()
		{
			// Only if rotator is in use.
			if (!Activated)
				return;

			if (_targets.Count == 0)
				return;

			Vector3 tPos = _targets[0].GetAabbCenter();
			float vZoom = _view.zoom;

			if (vZoom < MinZoom)
				vZoom = MinZoom;
			if (vZoom > MaxZoom)
				vZoom = MaxZoom;

			float tRadius = _targets[0].GetAabbRadius();

			if (tRadius < MinRadius)
				tRadius = MinRadius;
			if (tRadius > MaxRadius)
				tRadius = MaxRadius;

			_circleX.Position = _circleY.Position = _circleZ.Position = tPos;
			_circleX.Radius = _circleY.Radius = _circleZ.Radius = tRadius * vZoom;
			_arrow0.Position = _arrow1.Position = tPos;
			_sectorX.Position = _sectorY.Position = _sectorZ.Position = tPos;
			_sectorX.Radius = _sectorY.Radius = _sectorZ.Radius = tRadius * vZoom;
		}

		/// <summary>
		/// Returns the first target's stored Euler angles in degrees after the move is applied. It
		/// returns zero when inactive, without targets, without an active axis, or when the ray
		/// misses the active ring's plane. Each axis branch repeats the same steps with its own
		/// reference direction and rotation axis.
		/// </summary>
		public Vector3 MouseMove(Ray3 ray)
        {
            if (!Activated)
                return Vector3.Zero;

            if (_targets.Count == 0)
                return Vector3.Zero;

            if (_activatedAxis == 0)
                return Vector3.Zero;

			// Fixed scale applied to the degree label.
			Vector3 txtPos = new Vector3(10, 15, 1);

			if (_activatedAxis == 1 && ray.IntersectPlane(_circleX.GetCircle3().Plane, out Vector3 vCircleX))
            {
                // The hit point relative to the ring center gives the drag direction, measured
                // from +Y for the X ring.
                Vector3 vVector1X = vCircleX - _arrow1.Position;

                // Calculate angle
                float angle1X = Vector3.CalculateAngle(new Vector3(0, 1, 0), vVector1X);
                Vector3 angleCross1X = Vector3.Cross(new Vector3(0, 1, 0), vVector1X);

                // Arrow L.
                _arrow1.ResetRotation();
                // The current arrow is rebuilt on every move: its position is saved, and it is
                // moved to the origin so that scale and rotation act about the ring center. It is
                // moved back after RotateByEulers.
                _arrow1.ResetScale();
                Vector3 posArrow1X = _arrow1.Position;
                _arrow1.Translate(-_arrow1.Position);
                _arrow1.Scale(_circleX.Radius);
                // CalculateAngle yields only 0..π, so the sign of the cross product's X component
                // picks the other half-turn; after negation the angle lies in [-2π, 0]. Example:
                // π/2 with cross X ≥ 0 becomes 3π/2, then -3π/2.
                angle1X = angleCross1X.X >= 0 ? (MathHelper.Pi * 2) - angle1X : angle1X;
                angle1X *= -1;

                // A fixed quarter turn about Y, then the drag angle less a quarter turn about X;
                // the start arrow below gets the same pair.
                _arrow1.Rotate(Quaternion.FromEulerAngles(0, -MathHelper.Pi / 2, 0));
                _arrow1.Rotate(Quaternion.FromEulerAngles(angle1X - MathHelper.Pi / 2, 0, 0));

                // Arrow S.
                if (!_startAngleInited)
                {
                    // On the first move of a drag, the start angle is fixed and the swept total is
                    // zeroed. The start arrow gets the same transforms as the current arrow, so
                    // the two overlap until the mouse moves.
                    _startAngle = angle1X;
                    _totalAngle = 0;
                    _prevAngle = angle1X;

                    _arrow0.ResetRotation();
                    _arrow0.ResetScale();
                    _arrow0.Translate(-_arrow0.Position);
                    _arrow0.Scale(_circleX.Radius);
                    _arrow0.Rotate(Quaternion.FromEulerAngles(0, -MathHelper.Pi / 2, 0));
                    _arrow0.Rotate(Quaternion.FromEulerAngles(angle1X - MathHelper.Pi / 2, 0, 0));
                    _arrow0.Translate(posArrow1X);

					if (_renderDegrees)
					{
						// The label restarts at 0 and sits 10 units past the ring radius along +Y
						// from the start arrow's position.
						_degreesText.ResetTransforms();
						_degreesText.Number = "0";
						_degreesText.Scale(txtPos);
						_degreesText.Translate(_arrow0.Position + new Vector3(0, _circleX.Radius + 10, 0));
						_degreesText.Rotate(new Vector3(90, 90, 0).ToRadians());
					}

					_startAngleInited = true;
                }

                // Shortest-path delta: a jump across the ±2π seam is folded into [-π, π]. Example:
                // previous -0.1 and current -6.2 give -6.1, which becomes -6.1 + 2π ≈ 0.18.
                float deltaAngle1X = angle1X - _prevAngle;

                if (deltaAngle1X > MathHelper.Pi)
                {
                    deltaAngle1X = (MathHelper.Pi * 2 - deltaAngle1X) * -1;
                }
                if (deltaAngle1X < -MathHelper.Pi)
                {
                    deltaAngle1X = deltaAngle1X + (MathHelper.Pi * 2);
                }

                // Rotation about X only is sent to the targets, and the result is the first
                // target's updated Euler angles.
                Vector3 deltaVector1X = new Vector3(angle1X - _prevAngle, 0, 0);
                Vector3 res1X = RotateByEulers(deltaVector1X);

                // Moves the current arrow back to its saved position after its scale and rotation.
                _arrow1.Translate(posArrow1X);

                // The total's sign follows the drag direction; after it passes a full turn in the
                // current direction it restarts at zero, so it stays within one turn.
                _totalAngle += deltaAngle1X;

                if (deltaAngle1X < 0)
                {
                    if (_totalAngle < -MathHelper.Pi * 2)
                        _totalAngle = 0;
                }
                else if (deltaAngle1X > 0)
                {
                    if (_totalAngle > MathHelper.Pi * 2)
                        _totalAngle = 0;
                }

				// The sector's Angle is the swept magnitude in degrees, and its rotation is
				// rebuilt on every move. For a negative total the start is shifted by the total,
				// so the arc runs from the current direction back to the start.
				_sectorX.ResetRotation();
				if (_totalAngle < 0)
				{
					_sectorX.Angle = MathHelper.RadiansToDegrees(-_totalAngle);
					_sectorX.Rotate(Quaternion.FromEulerAngles(_startAngle + MathHelper.DegreesToRadians(180) + _totalAngle, 0, 0));
				}
				else
				{
					_sectorX.Angle = MathHelper.RadiansToDegrees(_totalAngle);
					_sectorX.Rotate(Quaternion.FromEulerAngles(_startAngle + MathHelper.DegreesToRadians(180), 0, 0));
				}
				// The label shows the swept magnitude truncated to whole degrees.
				if (_renderDegrees)
					_degreesText.Number = ((int)_sectorX.Angle).ToString() + "°";

				// Kept for the next move's delta.
				_prevAngle = angle1X;

                return res1X;
            }
            else if (_activatedAxis == 2 && ray.IntersectPlane(_circleY.GetCircle3().Plane, out Vector3 vCircleY))
            {
                // Y ring: the angle is measured from +X, and the cross product's Y sign chooses
                // the half-turn; both arrows need only one rotation about Y.
                Vector3 vVector1Y = vCircleY - _arrow1.Position;

                // Calculate angle
                float angle1Y = Vector3.CalculateAngle(new Vector3(1, 0, 0), vVector1Y);
                Vector3 angleCross1Y = Vector3.Cross(new Vector3(1, 0, 0), vVector1Y);

                // Arrow L.
                _arrow1.ResetRotation();
                _arrow1.ResetScale();
                Vector3 posArrow1Y = _arrow1.Position;
                _arrow1.Translate(-_arrow1.Position);
                _arrow1.Scale(_circleY.Radius);
                angle1Y = angleCross1Y.Y >= 0 ? (MathHelper.Pi * 2) - angle1Y : angle1Y;
                angle1Y *= -1;

                _arrow1.Rotate(Quaternion.FromEulerAngles(0, angle1Y, 0));

                // Arrow S.
                if (!_startAngleInited)
                {
                    _startAngle = angle1Y;
                    _totalAngle = 0;
                    _prevAngle = angle1Y;

                    _arrow0.ResetRotation();
                    _arrow0.ResetScale();
                    _arrow0.Translate(-_arrow0.Position);
                    _arrow0.Scale(_circleY.Radius);
                    _arrow0.Rotate(Quaternion.FromEulerAngles(0, angle1Y, 0));
                    _arrow0.Translate(posArrow1Y);

					if (_renderDegrees)
					{
						_degreesText.ResetTransforms();
						_degreesText.Number = "0";
						_degreesText.Scale(txtPos);
						_degreesText.Translate(_arrow0.Position + new Vector3(_circleY.Radius + 10, 0, 0));
						_degreesText.Rotate(new Vector3(90, 0, 0).ToRadians());
					}

					_startAngleInited = true;
                }

                float deltaAngle1Y = angle1Y - _prevAngle;

                if (deltaAngle1Y > MathHelper.Pi)
                {
                    deltaAngle1Y = (MathHelper.Pi * 2 - deltaAngle1Y) * -1;
                }
                if (deltaAngle1Y < -MathHelper.Pi)
                {
                    deltaAngle1Y = deltaAngle1Y + (MathHelper.Pi * 2);
                }

                // Rotation about Y only is sent to the targets.
                Vector3 deltaVector1Y = new Vector3(0, angle1Y - _prevAngle, 0);
                Vector3 res1Y = RotateByEulers(deltaVector1Y);

                _arrow1.Translate(posArrow1Y);

                _totalAngle += deltaAngle1Y;

                if (deltaAngle1Y < 0)
                {
                    if (_totalAngle < -MathHelper.Pi * 2)
                        _totalAngle = 0;
                }
                else if (deltaAngle1Y > 0)
                {
                    if (_totalAngle > MathHelper.Pi * 2)
                        _totalAngle = 0;
                }

				// The Y sector shifts its start by the total when the total is positive and keeps
				// the plain start angle otherwise.
				_sectorY.ResetRotation();
				if (_totalAngle < 0)
				{
					_sectorY.Angle = MathHelper.RadiansToDegrees(-_totalAngle);
					_sectorY.Rotate(Quaternion.FromEulerAngles(0, MathHelper.DegreesToRadians(-90) + _startAngle, 0));
				}
				else
				{
					_sectorY.Angle = MathHelper.RadiansToDegrees(_totalAngle);
					_sectorY.Rotate(Quaternion.FromEulerAngles(0, MathHelper.DegreesToRadians(-90) + _startAngle + _totalAngle, 0));
				}
				if (_renderDegrees)
					_degreesText.Number = ((int)_sectorY.Angle).ToString() + "°";

				_prevAngle = angle1Y;

                return res1Y;
            }
            else if (_activatedAxis == 3 && ray.IntersectPlane(_circleZ.GetCircle3().Plane, out Vector3 vCircleZ))
            {
                // Z ring: the angle is measured from +X, and the cross product's Z sign chooses
                // the half-turn; both arrows rotate about Z only.
                Vector3 vVector1Z = vCircleZ - _arrow1.Position;

                // Calculate angle
                float angle1Z = Vector3.CalculateAngle(new Vector3(1, 0, 0), vVector1Z);
                Vector3 angleCross1Z = Vector3.Cross(new Vector3(1, 0, 0), vVector1Z);

                // Arrow L.
                _arrow1.ResetRotation();
                _arrow1.ResetScale();
                Vector3 posArrow1Z = _arrow1.Position;
                _arrow1.Translate(-_arrow1.Position);
                _arrow1.Scale(_circleZ.Radius);
                angle1Z = angleCross1Z.Z >= 0 ? (MathHelper.Pi * 2) - angle1Z : angle1Z;
                angle1Z *= -1;

                _arrow1.Rotate(Quaternion.FromEulerAngles(0, 0, angle1Z));

                // Arrow S.
                if (!_startAngleInited)
                {
                    _startAngle = angle1Z;
                    _totalAngle = 0;
                    _prevAngle = angle1Z;

                    _arrow0.ResetRotation();
                    _arrow0.ResetScale();
                    _arrow0.Translate(-_arrow0.Position);
                    _arrow0.Scale(_circleZ.Radius);
                    _arrow0.Rotate(Quaternion.FromEulerAngles(0, 0, angle1Z));
                    _arrow0.Translate(posArrow1Z);

					if (_renderDegrees)
					{
						_degreesText.ResetTransforms();
						_degreesText.Number = "0";
						_degreesText.Scale(txtPos);
						// The Z label is offset along +X and, unlike the other axes, gets no
						// rotation.
						_degreesText.Translate(_arrow0.Position + new Vector3(_circleZ.Radius + 10, 0, 0));
					}

					_startAngleInited = true;
                }

                float deltaAngle1Z = angle1Z - _prevAngle;

                if (deltaAngle1Z > MathHelper.Pi)
                {
                    deltaAngle1Z = (MathHelper.Pi * 2 - deltaAngle1Z) * -1;
                }
                if (deltaAngle1Z < -MathHelper.Pi)
                {
                    deltaAngle1Z = deltaAngle1Z + (MathHelper.Pi * 2);
                }

                // The folded delta goes to RotateByEulers as a rotation about Z.
                Vector3 deltaVector1Z = new Vector3(0, 0, deltaAngle1Z);
                Vector3 res1Z = RotateByEulers(deltaVector1Z);

                _arrow1.Translate(posArrow1Z);

                _totalAngle += deltaAngle1Z;

                if (deltaAngle1Z < 0)
                {
                    if (_totalAngle < -MathHelper.Pi * 2)
                        _totalAngle = 0;
                }
                else if (deltaAngle1Z > 0)
                {
                    if (_totalAngle > MathHelper.Pi * 2)
                        _totalAngle = 0;
                }

                // As for X, a negative total shifts the sector's start by the total so the arc
                // ends at the start direction.
                _sectorZ.ResetRotation();
                if (_totalAngle < 0)
                {
                    _sectorZ.Angle = MathHelper.RadiansToDegrees(-_totalAngle);
                    _sectorZ.Rotate(Quaternion.FromEulerAngles(0 , 0, MathHelper.DegreesToRadians(90) + _startAngle + _totalAngle));
                }
                else
                {
                    _sectorZ.Angle = MathHelper.RadiansToDegrees(_totalAngle);
                    _sectorZ.Rotate(Quaternion.FromEulerAngles(0 , 0, MathHelper.DegreesToRadians(90) + _startAngle));
                }
				if (_renderDegrees)
					_degreesText.Number = ((int)_sectorZ.Angle).ToString() + "°";

				_prevAngle = angle1Z;

                return res1Z;
            }
            // Reached when the active axis's plane is not hit by the ray.
            return Vector3.Zero;
        }

        /// <summary>
        /// Applies Euler deltas given in radians to every target and returns the first target's
        /// stored angles in degrees. With OpenTK's row-vector convention each right-hand multiply
        /// acts after the existing transform. So trans × T(-center) × rotations × T(center) turns
        /// the model about its bounding-box center.
        /// </summary>
        public Vector3 RotateByEulers(Vector3 eulers)
        {
            if (_targets.Count == 0)
                return Vector3.Zero;

            Vector3 eulersInDegrees = eulers.ToDegrees();

            // Negative X and Y deltas are mapped into 0..360 only for the checks below; the stored
            // angles receive the signed degree delta.
            float rX = eulersInDegrees.X >= 0 ? eulersInDegrees.X : 360 + eulersInDegrees.X;
            float rY = eulersInDegrees.Y >= 0 ? eulersInDegrees.Y : 360 + eulersInDegrees.Y;

            foreach (STL target in _targets)
            {
                Matrix4 newLocalTransform = target.trans;

                Vector3 center = target.GetAabbCenter();

                newLocalTransform *= Matrix4.CreateTranslation(-center);

                if (rX - target.Rotation.x != 0)
                {
                    // The stored angle wraps into 0..360 after the delta is added. Example: 350 +
                    // 20 = 370 becomes 10, and 5 - 15 = -10 becomes 350.
                    target.Rotation.x += eulersInDegrees.X;
                    if (target.Rotation.x > 360)
                        target.Rotation.x = target.Rotation.x - 360;
                    if (target.Rotation.x < 0)
                        target.Rotation.x = 360 + target.Rotation.x;

                    newLocalTransform *= Matrix4.CreateRotationX(eulers.X);
                }
                if (rY - target.Rotation.y != 0)
                {
                    target.Rotation.y += eulersInDegrees.Y;
                    if (target.Rotation.y > 360)
                        target.Rotation.y = target.Rotation.y - 360;
                    if (target.Rotation.y < 0)
                        target.Rotation.y = 360 + target.Rotation.y;

                    newLocalTransform *= Matrix4.CreateRotationY(eulers.Y);
                }
                // Z is rotated whenever its delta is nonzero.
                if (eulers.Z != 0)
                {
                    target.Rotation.z += eulersInDegrees.Z;
                    if (target.Rotation.z > 360)
                        target.Rotation.z = target.Rotation.z - 360;
                    if (target.Rotation.z < 0)
                        target.Rotation.z = 360 + target.Rotation.z;
                    
                    newLocalTransform *= Matrix4.CreateRotationZ(eulers.Z);
                }

                // The translation before the final shift, plus the center, equals the final
                // matrix's translation, and that value is written into Position.
                Vector3 newVertice = newLocalTransform.ExtractTranslation() + center;

                target.Position.x = newVertice.X;
                target.Position.y = newVertice.Y;
                target.Position.z = newVertice.Z;

                newLocalTransform *= Matrix4.CreateTranslation(center);

                target.trans = newLocalTransform;

                // Land and Center run after the new transform is stored, using the center's X and
                // Y from before the rotation.
                target.Land();
                target.Center(center.X, center.Y);
			}

            // The count check at the top keeps the first index in range.
            return new Vector3(_targets[0].Rotation.x, _targets[0].Rotation.y, _targets[0].Rotation.z);
        }

        /// <summary>
        /// Draws nothing unless activated and visible. During a drag it draws only the active ring
        /// with points, its sector, the label and both arrows in the axis color; otherwise it draws
        /// all three rings.
        /// </summary>
        public void Render()
        {
            if (!Activated)
                return;

            if (Visible)
            {
                if (_activatedAxis > 0)
                {
                    if (_activatedAxis == 1)
                    {
                        _circleX.RenderWithPoints();
                        // The shared arrows are recolored before drawing so they match the active
                        // axis.
                        _arrow0.Color = _arrow1.Color = Color4.Red;
                        _sectorX.Render();
						if (_renderDegrees)
							_degreesText.Render();
					}
                    if (_activatedAxis == 2)
                    {
                        _circleY.RenderWithPoints();
                        _arrow0.Color = _arrow1.Color = Color4.Green;
                        _sectorY.Render();
						if (_renderDegrees)
							_degreesText.Render();
					}
                    if (_activatedAxis == 3)
                    {
                        _circleZ.RenderWithPoints();
                        _arrow0.Color = _arrow1.Color = Color4.Blue;
                        _sectorZ.Render();
						if (_renderDegrees)
							_degreesText.Render();
					}
                    _arrow0.Render();
                    _arrow1.Render();
                }
                else
                {
                    _circleX.Render();
                    _circleY.Render();
                    _circleZ.Render();
                }
            }
        }

        /// <summary>
        /// Toggles bounding-box updates on every target; ActivateAxis uses this to freeze them for
        /// a drag.
        /// </summary>
        private void EnableUpdatingTargetAABB(bool value = true)
        {
            if (_targets == null)
                return;

            foreach (STL target in _targets)
            {
                target.EnableAABBUpdates(value);
            }
        }
    }
}
