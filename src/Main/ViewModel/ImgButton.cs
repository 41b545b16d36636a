/*
 * A button drawn entirely from supplied images, chosen by state at paint time. OnPaint uses the
 * disabled image when Enabled is false. Otherwise it uses the working image while mWorking is set,
 * or else the hover image, the after-leave image or the base image, plus a black focus rectangle
 * while the button holds focus. The mouse and focus overrides only record state for the next
 * paint, while SetWorking sets the flag and repaints at once. For non-toggle buttons a mouse press
 * sets the working flag until release, so paints during the press use the working image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WhiteMacro.Properties;

namespace WhiteMacro.Main.ViewModel
{
    public class ImgButton : Button
    {
        /// <summary>
        /// Image chosen for the current paint; OnPaint overwrites it each time and builds the
        /// bitmap from it.
        /// </summary>
        private Image mImgBtn;
        /// <summary>
        /// Shown after the cursor leaves; only SetImageBase assigns it, to the same image as the
        /// base.
        /// </summary>
        private Image mImgPrev;
        private Image mImgMouse;        // マウスOn画像
        private Image mImgFocus;        // フォーカスOn画像
        private Image mImgDisEnable;    // Falseの場合の画像
        private Image mImgWorking;      // 実行中画像

        /// <summary>
        /// Copy of the current image, made at each enabled paint and disposed at the start of the
        /// next one; disabled paints draw mImgDisEnable directly and leave it alone.
        /// </summary>
        private Bitmap mBitmap;     // ビットマップ

        /// <summary>
        /// For non-toggle buttons, mouse press and release also drive this flag.
        /// </summary>
        bool mWorking;              // 実行中フラグ
        /// <summary>
        /// When true, only SetWorking changes mWorking, and mouse press and release leave it alone.
        /// </summary>
        bool mToggle;               // トグル式

        /// <summary>
        /// NONE holds only until the first enter or leave; it selects the base image, while LEAVE
        /// selects mImgPrev.
        /// </summary>
        private enum eStatusMouse
        {
            ENTER,
            LEAVE,
            NONE,
        }
        private enum eStatusKey
        {
            ENTER,
            LEAVE,
            NONE,
        }
        // マウス状態
        eStatusMouse mStatusMouse;
        // キー状態
        eStatusKey mStatusKey;

        /// <summary>
        /// Default base until SetImageBase replaces it. The other images start null, so SetImage
        /// must run before the button is hovered, left, disabled or set working.
        /// </summary>
        Image mImgBase = Resources.Set_N;
        #region コンストラクタ
        public ImgButton()
        {
            mStatusMouse = eStatusMouse.NONE;
            mStatusKey = eStatusKey.NONE;
        }
        #endregion


        #region 再描画処理
        protected override void OnPaint(PaintEventArgs pEvent)
        {
            base.OnPaint(pEvent);

            // The disabled path draws its image as it is; the enabled path always copies its image
            // into a fresh Bitmap first.
            if (Enabled)
            {
                // The bitmap of the previous paint is released before a new one is made.
                mBitmap?.Dispose();
                // 実行中の場合
                if (mWorking)
                {
                    // Working takes priority over hover and focus, and no focus rectangle is drawn
                    // in this state.
                    mImgBtn = mImgWorking;

                    // 実行中の状態でボタンが切り替わった場合
                    // もういちど、ビットマップ作成
                    mBitmap = new Bitmap(mImgBtn);

                    // Drawing from (1,1) at Width-2 by Height-2 leaves a one-pixel border: a 40 by
                    // 30 button gets its image in a 38 by 28 area.
                    pEvent.Graphics.DrawImage(mBitmap,
                                              1,
                                              1,
                                              this.Width - 2,
                                              this.Height - 2);
                }
                // 通常
                else
                {
                    // With mouse state NONE the base image shows; after the first leave mImgPrev
                    // shows, which SetImageBase keeps equal to the base.
                    switch (mStatusMouse)
                    {
                        // マウスOn
                        case eStatusMouse.ENTER:
                            mImgBtn = mImgMouse;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                        // マウスOFF
                        case eStatusMouse.LEAVE:
                            mImgBtn = mImgPrev;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                        // その他
                        default:
                            mImgBtn = mImgBase;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                    }
                    if (mBitmap != null)
                    {
                        pEvent.Graphics.DrawImage(mBitmap,
                                                  1,
                                                  1,
                                                  this.Width - 2,
                                                  this.Height - 2);

                        // フォーカスON
                        if (mStatusKey == eStatusKey.ENTER)
                        {
                            using (Pen p = new Pen(Color.Black, 1.0f))
                            {
                                // The rectangle starts at (3,3) and spans Width-7 by Height-7, so
                                // on a 40-pixel-wide button it runs from x 3 to 36, leaving three
                                // pixels free on each side.
                                pEvent.Graphics.DrawRectangle(p,
                                                              3,
                                                              3,
                                                              this.Width - 7,
                                                              this.Height - 7);
                            }
                        }
                    }
                }
            }
            // 無効状態
            else
            {
                // A disabled button always paints this image, so it must be set before Enabled
                // turns false.
                pEvent.Graphics.DrawImage(mImgDisEnable,
                                          1,
                                          1,
                                          this.Width - 2,
                                          this.Height - 2);
            }
        }
        #endregion

        #region カーソルがボタン上に移動したとき
        protected override void OnMouseEnter(EventArgs e)
        {
            mStatusMouse = eStatusMouse.ENTER;
            base.OnMouseEnter(e);
        }
        #endregion

        #region カーソルがボタンから離れたとき
        protected override void OnMouseLeave(EventArgs e)
        {
            mStatusMouse = eStatusMouse.LEAVE;
            base.OnMouseLeave(e);
        }
        #endregion
        #region フォーカスを得たとき
        protected override void OnEnter(EventArgs e)
        {
            mStatusKey = eStatusKey.ENTER;
            base.OnEnter(e);
        }
        #endregion
        #region フォーカスを失ったとき
        protected override void OnLeave(EventArgs e)
        {
            mStatusKey = eStatusKey.LEAVE;

            base.OnLeave(e);
        }
        #endregion

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mToggle == false)
            {
                // Set before the base handler runs, so a repaint caused by the press already uses
                // the working image.
                mWorking = true;
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mToggle == false)
            {
                // Cleared before the base handler runs, so the repaint after release goes back to
                // the mouse-state image.
                mWorking = false;
            }
            base.OnMouseUp(mevent);
        }
        #region イメージ設定
        /// <summary>
        /// ボタンBASE,マウスあり,フォーカスあり,使用不可,実行中
        /// </summary>
        public void SetImage(    Image pBase, 
                            Image pMouse, 
                            Image pFocus,
                            Image pDisEnable,
                            Image pWorking,
                            bool pToggle)
        {
            // Setting the base also resets mImgPrev and mImgBtn, so calling SetImage again
            // replaces the after-leave image as well.
            SetImageBase(pBase); 
            SetImageOnMouse(pMouse);
            SetImageOnFocus(pFocus);
            SetImageDisEnable(pDisEnable);
            SetImageWorking(pWorking);
            // トグル式
            mToggle = pToggle;
        }

        public void SetImageBase(Image pImg)
        {
            // Base画像
            mImgBase = pImg;
            mImgPrev = pImg;
            mImgBtn = mImgBase;
        }
        public void SetImageOnMouse(Image pImg)
        {
            mImgMouse = pImg;
        }
        public void SetImageOnFocus(Image pImg)
        {
            mImgFocus = pImg;
        }
        public void SetImageDisEnable(Image pImg)
        {
            mImgDisEnable = pImg;
        }
        public void SetImageWorking(Image pImg)
        {
            mImgWorking = pImg;
        }
        #endregion

        #region その他
        public void SetWorking(bool pOn)
        {
            mWorking = pOn;
            // Refresh paints at once, so the new working state shows without waiting for the next
            // paint.
            this.Refresh();
        }

        public bool IsWorking()
        {
            return mWorking;
        }

        public void SelfRefresh()
        {
            Refresh();
        }

        public void SelfUpdate()
        {
            Update();
        }
        #endregion
    }
}
