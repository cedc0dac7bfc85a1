/*
 * Builds a rectangular lattice around a local origin, with primary lines PrimaryIncrement apart
 * extending a given count of steps each way on X and Y, optionally subdivided into secondary and
 * tertiary lines and points. Draw computes all geometry in local coordinates, passes each array
 * through LocalToDrawingPoints and hands it to the layer as line segments or dots, one array per
 * style. FindPoint works the other way: it maps the mouse into local space, picks the primary cell
 * around it and lets GuidedPointFinder.TestQuadEdges narrow that cell using the same secondary and
 * tertiary ratios.
 */
using System;
using System.Drawing;

namespace AltaRel.DrawingControl2d
{
    /// <summary>
    /// Provides a conventional grid having parallel equally spaced lines in two orthogonal directions.
    /// </summary>
    public class OrthogonalGrid : Grid
    {
        
        /// <summary>
        /// Counts of primary steps from the origin on each side; the grid spans
        /// -m_pointsNegX*PrimaryIncrement to m_pointsPosX*PrimaryIncrement on X, likewise on Y, and
        /// these bound both drawing and FindPoint's cell search.
        /// </summary>
        private int m_pointsNegX;
        private int m_pointsPosX;
        private int m_pointsNegY;
        private int m_pointsPosY;
        /// <summary>
        /// Create a grid with origin at a given point,
        /// use symmetric distribution in X and Y directions.
        /// </summary>
        /// <param name="origin">The origin of the grid in local space.</param>
        /// <param name="primaryIncrement">The distance between grid lines in the X and Y directions.</param>
        /// <param name="pointsX">The number of grid lines in the +X direction, number in -X direction is equal.</param>
        /// <param name="pointsY">The number of grid lines in the +Y direction, number in -Y direction is equal.</param>
        /// <seealso cref="PrimaryIncrement"/>
        public OrthogonalGrid(PointF origin, float primaryIncrement, int pointsX, int pointsY)
            : base(origin)
        {
            // Uses the same count on both sides of the origin, so pointsX = 2 gives vertical lines
            // at -2, -1, 0, 1 and 2 increments.
            this.PrimaryIncrement = primaryIncrement;
            this.m_pointsNegX = pointsX;
            this.m_pointsPosX = pointsX;
            this.m_pointsNegY = pointsY;
            this.m_pointsPosY = pointsY;
        }
        /// <summary>
        /// Create a grid with origin at a given point,
        /// use symmetric distribution in X and Y directions.
        /// </summary>
        /// <param name="origin">The origin of the grid in local space.</param>
        /// <param name="primaryIncrement">The distance between grid lines in the X and Y directions.</param>
        /// <param name="pointsNegX">The number of grid lines in the -X direction.</param>
        /// <param name="pointsPosX">The number of grid lines in the +X direction.</param>
        /// <param name="pointsNegY">The number of grid lines in the -Y direction.</param>
        /// <param name="pointsPosY">The number of grid lines in the +Y direction.</param>
        /// <seealso cref="PrimaryIncrement"/>
        public OrthogonalGrid(PointF origin, float primaryIncrement, int pointsNegX, int pointsPosX, int pointsNegY, int pointsPosY)
            : base(origin)
        {
            // Allows an off-centre grid; a count of zero on a side puts that edge on the origin
            // line.
            this.PrimaryIncrement = primaryIncrement;
            this.m_pointsNegX = pointsNegX;
            this.m_pointsPosX = pointsPosX;
            this.m_pointsNegY = pointsNegY;
            this.m_pointsPosY = pointsPosY;
        }

        protected override void Draw(Layer layer, GridDrawStyle style)
        {
            // Primary line counts include the origin line: with 2 negative and 3 positive steps
            // there are 6 vertical lines, at -2 through 3 increments.
            int NoOfPointsX = 1 + m_pointsNegX + m_pointsPosX;
            int NoOfPointsY = 1 + m_pointsNegY + m_pointsPosY;

            float primIncr = this.PrimaryIncrement;
            // Every line spans the full extent of the grid, so these four values are the shared
            // endpoints on the cross axis.
            float yNeg = -m_pointsNegY * primIncr;
            float yPos = m_pointsPosY * primIncr;
            float xNeg = -m_pointsNegX * primIncr;
            float xPos = m_pointsPosX * primIncr;

            bool areLinearsPrimaryOn = style.PrimaryLinearStyle.Enabled;
            // Secondary lines need primary lines on and a ratio above 1, and tertiary lines need
            // secondary lines on, so turning off a coarser linear style also hides the finer ones.
            bool areLinearsSecondaryOn = areLinearsPrimaryOn && style.SecondaryLinearStyle.Enabled && PrimaryToSecondaryRatio > 1;
            bool areLinearsTertiaryOn = areLinearsSecondaryOn && style.TertiaryLinearStyle.Enabled && SecondaryToTertiaryRatio > 1;

            int writeIndex;

            if (areLinearsTertiaryOn)
            {
                // have to preserve transitive accuracy
                int theSumOf2 = PrimaryToSecondaryRatio; // = e.g 3
                int theSumOf3 = SecondaryToTertiaryRatio; // = e.g 2
                int theProductOf2And3 = theSumOf2 * theSumOf3; // = e.g 6
                // Despite its name this is the tertiary spacing: with ratios 3 and 2 a primary
                // cell of 10 units splits into six steps of about 1.667.
                float secondaryIncrement = primIncr / theProductOf2And3;
                // Runs only with at least three vertical primary lines and with lines of nonzero
                // length, that is more than one horizontal primary line.
                if (NoOfPointsY > 1 && NoOfPointsX > 2)
                {
                    // Each primary cell holds P*(S-1) tertiary lines with two endpoints apiece;
                    // with ratios 3 and 2 that is 3 lines per cell, and the loop covers
                    // NoOfPointsX - 1 cells.
                    PointF[] points = new PointF[(NoOfPointsX - 1) * theSumOf2 * (theSumOf3 - 1) * 2];
                    writeIndex = 0;
                    for (int xi = -m_pointsNegX; xi < m_pointsPosX; xi++)
                    {
                        float x1 = xi * primIncr;
                        for (int iintermediate = 1; iintermediate < theProductOf2And3; iintermediate++)
                        {
                            // Multiples of S are secondary positions drawn by the next block, so
                            // they are skipped here; with S = 2 and six steps, only steps 1, 3 and
                            // 5 remain.
                            if (iintermediate % theSumOf3 != 0)
                            {
                                float x0 = x1 + iintermediate * secondaryIncrement;
                                points[writeIndex].X = x0;
                                points[writeIndex].Y = yNeg;
                                writeIndex++;
                                points[writeIndex].X = x0;
                                points[writeIndex].Y = yPos;
                                writeIndex++;
                            }
                        }
                    }
                    // Lines are written as start/end pairs in local space and converted to drawing
                    // coordinates just before being added.
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.TertiaryLinearStyle.Pen, points);
                }
                if (NoOfPointsX > 1 && NoOfPointsY > 2)
                {
                    // Same construction for horizontal lines, stepping Y across each cell and
                    // spanning xNeg to xPos.
                    PointF[] points = new PointF[(NoOfPointsY - 1) * theSumOf2 * (theSumOf3 - 1) * 2];
                    writeIndex = 0;
                    for (int yi = -m_pointsNegY; yi < m_pointsPosY; yi++)
                    {
                        float y1 = yi * primIncr;
                        for (int iintermediate = 1; iintermediate < theProductOf2And3; iintermediate++)
                        {
                            if (iintermediate % theSumOf3 != 0)
                            {
                                float y0 = y1 + iintermediate * secondaryIncrement;
                                points[writeIndex].X = xNeg;
                                points[writeIndex].Y = y0;
                                writeIndex++;
                                points[writeIndex].X = xPos;
                                points[writeIndex].Y = y0;
                                writeIndex++;
                            }
                        }
                    }
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.TertiaryLinearStyle.Pen, points);
                }
            }

            // Linear groups are added to the layer in the order tertiary, secondary, primary.
            if (areLinearsSecondaryOn)
            {
                int theSumOf2 = PrimaryToSecondaryRatio;
                float secondaryIncrement = primIncr / theSumOf2;
                if (NoOfPointsY > 1 && NoOfPointsX > 2)
                {
                    // Each cell gets P - 1 secondary lines; with P = 3 and 5 vertical primary
                    // lines that is 4 cells times 2 lines, 16 endpoints.
                    PointF[] points = new PointF[(NoOfPointsX - 1) * (theSumOf2 - 1) * 2];
                    writeIndex = 0;
                    for (int xi = -m_pointsNegX; xi < m_pointsPosX; xi++)
                    {
                        float x1 = xi * primIncr;
                        for (int iintermediate = 1; iintermediate < theSumOf2; iintermediate++)
                        {
                            float x0 = x1 + iintermediate * secondaryIncrement;
                            points[writeIndex].X = x0;
                            points[writeIndex].Y = yNeg;
                            writeIndex++;
                            points[writeIndex].X = x0;
                            points[writeIndex].Y = yPos;
                            writeIndex++;
                        }
                    }
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.SecondaryLinearStyle.Pen, points);
                }
                if (NoOfPointsX > 1 && NoOfPointsY > 2)
                {
                    PointF[] points = new PointF[(NoOfPointsY - 1) * (theSumOf2 - 1) * 2];
                    writeIndex = 0;
                    for (int yi = -m_pointsNegY; yi < m_pointsPosY; yi++)
                    {
                        float y1 = yi * primIncr;
                        for (int iintermediate = 1; iintermediate < theSumOf2; iintermediate++)
                        {
                            float y0 = y1 + iintermediate * secondaryIncrement;
                            points[writeIndex].X = xNeg;
                            points[writeIndex].Y = y0;
                            writeIndex++;
                            points[writeIndex].X = xPos;
                            points[writeIndex].Y = y0;
                            writeIndex++;
                        }
                    }
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.SecondaryLinearStyle.Pen, points);
                }
            }
            if (areLinearsPrimaryOn)
            {
                if (NoOfPointsY > 1)
                {
                    // The primary loops include m_pointsPosX so they add the closing edge line,
                    // giving NoOfPointsX lines, unlike the per-cell loops above that stop one
                    // short.
                    PointF[] points = new PointF[NoOfPointsX * 2];
                    writeIndex = 0;
                    for (int xi = -m_pointsNegX; xi <= m_pointsPosX; xi++)
                    {
                        float x0 = xi * primIncr;
                        points[writeIndex].X = x0;
                        points[writeIndex].Y = yNeg;
                        writeIndex++;
                        points[writeIndex].X = x0;
                        points[writeIndex].Y = yPos;
                        writeIndex++;
                    }
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.PrimaryLinearStyle.Pen, points);
                }
                if (NoOfPointsX > 1)
                {
                    PointF[] points = new PointF[NoOfPointsY * 2];
                    writeIndex = 0;
                    for (int yi = -m_pointsNegY; yi <= m_pointsPosY; yi++)
                    {
                        float y0 = yi * primIncr;
                        points[writeIndex].X = xNeg;
                        points[writeIndex].Y = y0;
                        writeIndex++;
                        points[writeIndex].X = xPos;
                        points[writeIndex].Y = y0;
                        writeIndex++;
                    }
                    LocalToDrawingPoints(points);
                    layer.AddLines(this, style.PrimaryLinearStyle.Pen, points);
                }
            }

            // The three flags are reused for the point styles and, unlike the linear ones, are not
            // chained: any point level can be on while coarser ones are off.
            areLinearsPrimaryOn = style.PrimaryPointStyle.Enabled;
            areLinearsSecondaryOn = style.SecondaryPointStyle.Enabled && PrimaryToSecondaryRatio > 1;
            areLinearsTertiaryOn = style.TertiaryPointStyle.Enabled && SecondaryToTertiaryRatio > 1;

            
            if (areLinearsPrimaryOn || areLinearsSecondaryOn || areLinearsTertiaryOn)
            {
                PointF[] primaryPoints = null;
                PointF[] secondaryPoints = null;
                PointF[] tertiaryPoints = null;
                int nPointsPrimary = 0;
                int nPointsSecondary = 0;
                int nLinearSubDivisions = 1;
                if (areLinearsPrimaryOn)
                {
                    nPointsPrimary = NoOfPointsX * NoOfPointsY;
                    primaryPoints = new PointF[nPointsPrimary];
                }
                if (areLinearsSecondaryOn)
                {
                    nLinearSubDivisions = PrimaryToSecondaryRatio;
                    // Secondary points fill the whole lattice at 1/P spacing minus what the
                    // primary array already holds; with 3x3 primary points and P = 2 that is 25 -
                    // 9 = 16. With primary points off nPointsPrimary stays 0, so the secondary
                    // array also takes the primary positions.
                    nPointsSecondary = ((NoOfPointsX - 1) * nLinearSubDivisions + 1) * ((NoOfPointsY - 1) * nLinearSubDivisions + 1) - nPointsPrimary;
                    secondaryPoints = new PointF[nPointsSecondary];
                }
                if (areLinearsTertiaryOn)
                {
                    // nLinearSubDivisions ends up as the finest enabled step, and the single loop
                    // below walks that lattice once, sorting each point into one of the three
                    // arrays.
                    nLinearSubDivisions = PrimaryToSecondaryRatio * SecondaryToTertiaryRatio;
                    tertiaryPoints = new PointF[((NoOfPointsX - 1) * nLinearSubDivisions + 1) * ((NoOfPointsY - 1) * nLinearSubDivisions + 1) - nPointsSecondary];
                }
                float subDivisionRatioFactor = 1f / nLinearSubDivisions;
                int writeIndexPrimary = 0;
                int writeIndexSecondary = 0;
                int writeIndexTertiary = 0;
                PointF PointRW = new PointF();
                bool areOnlyPrimary = areLinearsPrimaryOn && !areLinearsSecondaryOn && !areLinearsTertiaryOn;
                // Indices count fine steps, so xi = nLinearSubDivisions * k lands on primary line
                // k; the coordinate is index * primIncr / nLinearSubDivisions.
                for (int xi = -m_pointsNegX * nLinearSubDivisions; xi <= m_pointsPosX * nLinearSubDivisions; xi++)
                {
                    PointRW.X = xi * primIncr * subDivisionRatioFactor;
                    for (int yi = -m_pointsNegY * nLinearSubDivisions; yi <= m_pointsPosY * nLinearSubDivisions; yi++)
                    {
                        PointRW.Y = yi * primIncr * subDivisionRatioFactor;
                        // With only primary points enabled the step is 1 and every lattice point
                        // is primary; otherwise a point is primary when both indices are multiples
                        // of the step, and since the C# remainder of a negative multiple is also
                        // 0, negative indices sort the same way.
                        if (areOnlyPrimary || areLinearsPrimaryOn && (xi % nLinearSubDivisions == 0) && (yi % nLinearSubDivisions == 0))
                        { // always use the Primary for points that are only (primary), OR as sole qualifiers for points that are both primary and secondary or primary and tertiary
                            primaryPoints[writeIndexPrimary++] = PointRW;
                            continue;
                        }
                        if (areLinearsSecondaryOn)
                        {
                            // When tertiary points are on, only indices that are multiples of S
                            // sit on the secondary lattice and the rest fall through; when
                            // tertiary is off every non-primary point here is secondary.
                            if ((!areLinearsTertiaryOn) || ((xi % SecondaryToTertiaryRatio == 0) && (yi % SecondaryToTertiaryRatio == 0))) // secondary overrides tertiary
                            {
                                secondaryPoints[writeIndexSecondary++] = PointRW;
                                continue;
                            }
                        }
                        // Reaching here means secondary points are off or the point is off the
                        // secondary lattice, so it lies only on the tertiary lattice.
                        tertiaryPoints[writeIndexTertiary++] = PointRW;
                    }
                }
                // Each enabled level is converted and added as its own dot set with its own brush
                // and dot style.
                if (areLinearsPrimaryOn)
                {
                    LocalToDrawingPoints(primaryPoints);
                    layer.AddDots(this, style.PrimaryPointStyle.BrushId, style.PrimaryPointStyle.Style, primaryPoints);
                }
                if (areLinearsSecondaryOn)
                {
                    LocalToDrawingPoints(secondaryPoints);
                    layer.AddDots(this, style.SecondaryPointStyle.BrushId, style.SecondaryPointStyle.Style, secondaryPoints);
                }
                if (areLinearsTertiaryOn)
                {
                    LocalToDrawingPoints(tertiaryPoints);
                    layer.AddDots(this, style.TertiaryPointStyle.BrushId, style.TertiaryPointStyle.Style, tertiaryPoints);
                }

            }
        }

        public override void FindPoint(Guide guide, GuidedPointFinder finder)
        {
            const int iNeg = 0;
            const int iPos = 2;

            // Works in grid-local coordinates so cells are axis-aligned multiples of
            // PrimaryIncrement.
            PointF pt1 = DrawingToLocalPoint(finder.MousePoint);

            // Find four corners of the quad
            int xNeg, xPos;
            PointF[] points = new PointF[4];

            // Floor picks the primary line at or left of the mouse: with increment 10, X = 23
            // gives 2 and a cell from 20 to 30, and X = -3 gives -1.
            xNeg = (int)Math.Floor(pt1.X / PrimaryIncrement);
            if (xNeg < -m_pointsNegX)
            {
                // Outside the grid the cell collapses onto the nearest edge line, so both X
                // corners share one value and the quad becomes a segment along that edge.
                xNeg = xPos = -m_pointsNegX;
            }
            else if (xNeg >= m_pointsPosX)
            {
                xNeg = xPos = m_pointsPosX; // to prevent out-of-bounds quad
            }
            else
            {
                xPos = xNeg + 1;
            }

            // Corners are laid out as 0 = (xNeg, yNeg), 1 = (xNeg, yPos), 2 = (xPos, yNeg), 3 =
            // (xPos, yPos); TestQuadEdges and its subdivision pair 0 with 2 and 1 with 3 along X,
            // and 0 with 1 and 2 with 3 along Y, so this order must be kept.
            points[iNeg + 0].X = points[iNeg + 1].X = xNeg * PrimaryIncrement;
            points[iPos + 0].X = points[iPos + 1].X = xPos * PrimaryIncrement;

            int yNeg, yPos;
            yNeg = (int)Math.Floor(pt1.Y / PrimaryIncrement);
            if (yNeg < -m_pointsNegY)
            {
                yNeg = yPos = -m_pointsNegY;
            }
            else if (yNeg >= m_pointsPosY)
            {
                yNeg = yPos = m_pointsPosY; // to prevent out-of-bounds quad
            }
            else
            {
                yPos = yNeg + 1;
            }

            // When both axes have collapsed, all corners coincide and TestQuadEdges stops after
            // testing that single point, because corners 0 and 3 are equal.
            points[0].Y = points[2].Y = yNeg * PrimaryIncrement;
            points[1].Y = points[3].Y = yPos * PrimaryIncrement;


            LocalToDrawingPoints(points);

            // The ratios act as the first and second divisions: the cell is narrowed to a
            // 1/P-sized piece around the mouse, then to a 1/(P*S) piece, with the corners tested
            // at each stage.
            finder.TestQuadEdges(guide, points, PrimaryToSecondaryRatio, SecondaryToTertiaryRatio);
        }
    }
}
