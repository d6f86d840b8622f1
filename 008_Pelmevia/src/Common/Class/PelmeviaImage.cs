/*
 * Fixed standard and thumbnail sizes, plus helpers that compute a size fitting inside a target
 * with the aspect ratio kept, and that redraw an image at a given size. ScaleSize picks the output
 * dimensions, using ChangeOrientation for portrait input. ResizeImage stretches to whatever size
 * it is given, so ScaleSize's result is the size to pass it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// <para>標準サイズ、サムネイルサイズ撮影情報など情報不透明性を回避するためここで保管</para>
    /// <para>サムネイルは縦横比4:3、3:4で取得する可能性もあるためここで閾値を定義</para>
    /// 画像操作ユーティリティ
    /// </summary>
    public static class PelmeviaImage
    {
#region 各サイズ定義
        /// <summary>
        /// 標準サイズ
        /// </summary>
        public static Size StandardImageSize => new Size(1024, 768);
        /// <summary>
        /// 標準サムネイルサイズ
        /// </summary>
        public static Size ThumbnailImageSize => new Size(256, 191);
#endregion 各サイズ定義

#region リサイズ
        /// <summary>
        /// 指定したサイズに変更したサイズを返す(縦横比保持型)
        /// ターゲットの方が適切な場合のみ、ターゲットサイズ返還
        /// </summary>
        /// <param name="szSource">変更対象サイズ</param>
        /// <param name="szTarget">変更対象サイズ</param>
        /// <returns>変更したいサイズ</returns>
        public static System.Drawing.Size ScaleSize( System.Drawing.Size szSource, System.Drawing.Size szTarget )
        {
            // A target side under 2 means no resizing. After that, a source with height or width
            // under 2 gets that side set to 1 and its other side capped at the target's.
            if ( 2 > szTarget.Height || 2 > szTarget.Width ) {
                return szSource;                                    // リサイズしない
            }
            else if ( 2 > szSource.Height ) {
                return ( new System.Drawing.Size( szSource.Width < szTarget.Width ? szSource.Width : szTarget.Width, 1 ) );
            }
            else if ( 2 > szSource.Width || 2 > szTarget.Height || 2 > szTarget.Width ) {
                return ( new System.Drawing.Size( 1, szSource.Height < szTarget.Height ? szSource.Height : szTarget.Height ) );
            }
            else {
                // リサイズ
                Size szSrc = szSource;
                // A portrait source is turned landscape for the fit and turned back at the end,
                // but the target is not turned. With a 1024x768 target, a 768x1024 source is
                // bounded as 1024x768 and comes back as 768x1024.
                var bOrientation = ( szSrc.Height > szSrc.Width );      // 回転有無
                if ( bOrientation ) {
                    szSrc = ChangeOrientation( szSrc );                 // 回転
                }

                // Sources already inside the target are returned unchanged, so images are never
                // enlarged.
                if ( szSrc.Width > szTarget.Width ||                    // 指定サイズを超えている場合
                     szSrc.Height > szTarget.Height ) {
                    var nScaleX = szTarget.Width;                       // 倍率計算用
                    var nScaleY = szSrc.Width;
                    // Fits to the target width first, and if the resulting height is over the
                    // target, fits to the height instead. For 2048x1536 into 256x191,
                    // 1536*256/2048 is 192, which is over 191, so the ratio 191/1536 is used.
                    if ( ( szSrc.Height * nScaleX / nScaleY ) > szTarget.Height ) {
                        nScaleX = szTarget.Height;                      // 大きすぎる場合はY軸に合わせる
                        nScaleY = szSrc.Height;
                    }
                    // Integer division truncates, so the 2048x1536 example ends at 254x191.
                    szSrc.Height = ( szSrc.Height * nScaleX / nScaleY );    // 小さい方のスケールに合わせる
                    szSrc.Width = ( szSrc.Width * nScaleX / nScaleY );
                }
                // else 指定サイズに収まり; リサイズしない

                if ( bOrientation ) {
                    szSrc = ChangeOrientation( szSrc );         // 回転
                }
                return ( szSrc );
            }
        }
        
        
        /// <summary>
        /// 縦横を入れ替えたサイズを返す
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static Size ChangeOrientation( this System.Drawing.Size sz )
        {
            // Size is a value type, so the swap changes only this copy and the caller's value
            // stays as it was.
            var nTemp = sz.Height;
            sz.Height = sz.Width;       // 回転
            sz.Width = nTemp;

            return ( sz );              // 回転したサイズ返還
        }

        #endregion リサイズ
        
        /// <summary>
        /// リサイズメソッド
        /// 画像を指定されたサイズにリサイズして返します
        /// </summary>
        /// <param name="image"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static Bitmap ResizeImage( Image image, System.Drawing.Size sz)
        {
            var destRect = new System.Drawing.Rectangle(0, 0, sz.Width, sz.Height);
            // The caller owns the returned bitmap and must dispose it; the source image is only
            // read.
            var destImage = new Bitmap(sz.Width, sz.Height);
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution );

            using (Graphics graphics = Graphics.FromImage( destImage ) )
            {
                // SourceCopy writes pixels over the blank bitmap instead of blending with it, and
                // the other settings select high-quality bicubic sampling.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (System.Drawing.Imaging.ImageAttributes wrapMode = new System.Drawing.Imaging.ImageAttributes() )
                {
                    // Mirroring the edges keeps the bicubic filter from pulling in transparent
                    // pixels outside the source, which would show as a faint border.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY );
                    graphics.DrawImage( image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode );
                }
            }

            return ( destImage );
        }

    }
}
