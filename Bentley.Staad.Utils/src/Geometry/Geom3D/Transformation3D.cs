/*
 * Keeps a 4x4 matrix filled with 1.0 on its diagonal at construction, and SetTranslation folds
 * translations into it.
 */
using Bentley.Staad.Utils.MathHelpers;

namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    public class Transformation3D
    {
        private Matrix _tMatrix = new Matrix(4, 4);
        /// <summary>
        /// Constructor: Creastes a default 4X4 transformation matrix.
        /// </summary>
        public Transformation3D()
        {
            _Init();
        }

        private void _Init()
        {
            _tMatrix.FillDiagonal(1.0);
        }
        
        private void _Init(Matrix matrix)
        {
            matrix.FillDiagonal(1.0);
        }

        private void _Copy(Matrix src)
        {
            _tMatrix.SetMatrix(src);
        }

        private void _Multiply(Matrix mat)
        {

        }

        public void SetTranslation(double dX, double dY, double dZ)
        {
            Matrix tMat = new Matrix(4, 4);
            Matrix resMult = null;
                    
            _Init(tMat);
            // Offsets go in row 3, and the new matrix multiplies from the right, so repeated calls
            // accumulate onto the stored matrix.
            tMat[3, 0] = dX;
            tMat[3, 1] = dY;
            tMat[3, 2] = dZ;

            resMult = _tMatrix * tMat;

            _tMatrix.SetMatrix(resMult);
        }
    }
}
