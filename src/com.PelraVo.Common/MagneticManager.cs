/*
 * Keeps child forms docked against one side of a main form and lets the user pull them away. The
 * constructor hooks the main form's move and resize events, and addChild registers a child, hooks
 * its events and snaps it into place. When the main form moves or resizes, every child in the
 * Adsorbent state is moved to the point getPosition computes for its side. When the user drags a
 * child, its distance from that point decides whether it snaps back or becomes Separation. The
 * CutstomSetLocation flag keeps the manager's own moves from being treated as drags.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 磁性窗体管理器 （先对主窗体初始化，然后每次生成子窗体后小添加列表中）
    /// </summary>
    public class MagneticManager
    {
        /// <summary>
        /// 一次飘动像素（默认20像素）
        /// </summary>
        private int step;
        /// <summary>
        /// 程序主窗口
        /// </summary>
        private Form frmApp;
        /// <summary>
        /// 子窗体列表
        /// </summary>
        private List<ChildFormInfo> lst;

        /// <summary>
        /// Pixel distance a child may be dragged outward from its docked point and still snap back.
        /// The constructor sets it to 20, and childForm_LocationChanged compares against it.
        /// </summary>
        public int Step { get => step; set => step = value; }

        public MagneticManager(Form form)
        {
            this.lst = new List<ChildFormInfo>();

            //获取主窗体进行初始化
            this.frmApp = form;
            // Both handlers only re-snap entries in lst, so they do nothing until addChild
            // registers a child.
            form.LocationChanged += frmApp_LocationChanged;
            form.SizeChanged += frmApp_SizeChanged;
            form.FormClosed += frmApp_FormClosed;
            //设置步长
            this.Step = 20;
        }

        /// <summary>
        /// 将子窗体加入管理器，并指定位置
        /// </summary>
        /// <param name="childForm">子窗体</param>
        /// <param name="loc">位置</param>
        public void addChild(Form childForm, MagneticLocation loc)
        {
            //去重
            foreach (ChildFormInfo sf in this.lst)
            {
                // A form already in the list returns early, so its handlers are not subscribed
                // twice and no second entry is made.
                if (sf.Child == childForm)
                {
                    return;
                }
            }

            //对子窗体进行初始化，并将子窗体信息加入列表中
            ChildFormInfo info = new ChildFormInfo();
            info.Child = childForm;
            info.Location = loc;
            info.State = MagneticState.Adsorbent;
            info.CutstomSetLocation = false;

            // Until the Add below, these handlers find no entry for the form and return at once.
            childForm.LocationChanged += childForm_LocationChanged;
            childForm.SizeChanged += childForm_SizeChanged;
            childForm.FormClosed += childForm_FormClosed;

            this.lst.Add(info);
            // Snaps the new child to its side at once, whatever location it had before.
            setStateAdsorbent(info);
        }

        /// <summary>
        /// 根据winform对象找到在列表中的子窗体，目前用两种情况
        /// 1.子窗体移动时
        /// 2.子窗体关闭时
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        ChildFormInfo getFormInfoByFormObject(Form a)
        {
            // Returns null for a null form (as when sender is not a Form) or for a form not in the
            // list. Otherwise it returns the first match, which is the only one because addChild
            // rejects duplicates.
            if (a == null)
            {
                return null;
            }
            foreach (ChildFormInfo b in this.lst)
            {
                if (b.Child == a)
                {
                    return b;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取应该停留的位置
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        Point getPosition(ChildFormInfo a)
        {
            Point point = Point.Empty;
            // Computes the top-left corner for the child's side from the main form's bounds.
            // Example for Left: main Left 500 and child Width 300 give X = 500 - 300 + 14 = 214,
            // so the child's right edge at 514 overlaps the main form by 14 pixels. Right puts X
            // one pixel inside main.Right, and Top and Bottom place the child directly above or
            // below with the same Left.
            switch (a.Location)
            {
                case MagneticLocation.Left:
                    point = new Point(frmApp.Left - a.Child.Width + 14, frmApp.Top);
                    break;
                case MagneticLocation.Right:
                    point = new Point(frmApp.Right - 1, frmApp.Top);
                    break;
                case MagneticLocation.Top:
                    point = new Point(frmApp.Left, frmApp.Top - a.Child.Height);
                    break;
                case MagneticLocation.Bottom:
                    point = new Point(frmApp.Left, frmApp.Bottom);
                    break;
                // Any other location value leaves Point.Empty, so such a child is moved to (0,0).
                default:
                    break;
            }
            return point;
        }

        /// <summary>
        /// 手动同步子窗体 到指定位置
        /// </summary>
        /// <param name="a"></param>
        /// <param name="point"></param>
        void syncChildLocation(ChildFormInfo a, Point point)
        {
            if (a.Child == null)
            {
                return;
            }
            // Setting Location raises the child's LocationChanged during the assignment. With the
            // flag true, childForm_LocationChanged returns without reclassifying the move, so a
            // snap cannot re-enter itself.
            a.CutstomSetLocation = true;
            //同步位置
            a.Child.Location = point;
            a.CutstomSetLocation = false;
        }

        /// <summary>
        /// 手动更新子窗口（根据参数）
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        void syncChildLocation(ChildFormInfo a, int x, int y)
        {
            syncChildLocation(a, new Point(x, y));
        }

        /// <summary>
        /// 手动更新子窗口（默认根据计算）
        /// </summary>
        /// <param name="a"></param>
        void syncChildLocation(ChildFormInfo a)
        {
            if (a.Child == null)
            {
                return;
            }
            Point point = getPosition(a);
            syncChildLocation(a, point);
        }

        /// <summary>
        /// 将子窗体设置为吸附状态 并且将子窗体贴合主窗体
        /// </summary>
        /// <param name="a"></param>
        void setStateAdsorbent(ChildFormInfo a)
        {
            a.State = MagneticState.Adsorbent;
            syncChildLocation(a);
        }

        /// <summary>
        /// 将子窗体设置离开状态
        /// </summary>
        /// <param name="a"></param>
        void setStateLeaved(ChildFormInfo a)
        {
            // Only the state changes: the child stays where the user left it, and the main form's
            // handlers skip it until it is snapped back.
            a.State = MagneticState.Separation;
        }

        private void frmApp_LocationChanged(object sender, System.EventArgs e)
        {
            // Separated children are left in place; each attached one is recomputed from the main
            // form's new bounds.
            foreach (ChildFormInfo a in this.lst)
            {
                //非分离的子窗体还是要主窗体同步
                if (a.State == MagneticState.Adsorbent)
                {
                    syncChildLocation(a);
                }
            }
        }

        private void frmApp_SizeChanged(object sender, System.EventArgs e)
        {
            // Resizing changes Right and Bottom, so Right and Bottom children move even when Left
            // and Top stay put.
            foreach (ChildFormInfo a in this.lst)
            {
                //非分离的子窗体还是要主窗体同步
                if (a.State == MagneticState.Adsorbent)
                {
                    syncChildLocation(a);
                }
            }
        }

        private void frmApp_FormClosed(object sender, System.EventArgs e)
        {

        }

        private void childForm_LocationChanged(object sender, System.EventArgs e)
        {
            ChildFormInfo s = getFormInfoByFormObject(sender as Form);

            if (s == null)
            {
                return;
            }

            //如果是手动位置设置过来的，不去理它，只检测是否用户自己移动
            if (s.CutstomSetLocation)
            {
                return;
            }

            // Only movement away from the main form on the child's own axis is classified: X for
            // Left and Right, Y for Top and Bottom. Movement toward the main form, or along the
            // other axis, matches no branch. The state and position then stay until the main form
            // next moves or resizes.
            Point p = getPosition(s);
            //检测窗体的移动情况，在一定范围内自动复位
            if (s.Child.Left > p.X && s.Location == MagneticLocation.Right) //有子窗体在右边时且子窗体在左边
            {
                // Example with Step 20 and docked X 800: dragging to Left 815 is 15 out, so the
                // child snaps back to 800; dragging to 830 is 30 out, so it becomes separated. A
                // separated child dragged back within 20 is re-attached here too.
                if (s.Child.Left - p.X > Step)
                {
                    setStateLeaved(s);
                }
                else
                {
                    setStateAdsorbent(s);
                }
            }
            else if (s.Child.Left < p.X && s.Location == MagneticLocation.Left) //有子窗口在左边、且子窗口在右边
            {
                // This mirrors the Right case: the difference is negative, so leaving needs it
                // below -Step. Example: docked X 214 and Left 190 give -24 < -20.
                if (s.Child.Left - p.X < -Step)
                {
                    setStateLeaved(s);
                }
                else
                {
                    setStateAdsorbent(s);
                }
            }

            //上下的情况一样
            if (s.Child.Top > p.Y && s.Location == MagneticLocation.Bottom)
            {
                // Same test on Y for a child below the main form; the Top case uses the negative
                // difference like Left.
                if (s.Child.Top - p.Y > Step)
                {
                    setStateLeaved(s);
                }
                else
                {
                    setStateAdsorbent(s);
                }
            }
            else if (s.Child.Top < p.Y && s.Location == MagneticLocation.Top)
            {
                if (s.Child.Top - p.Y < -Step)
                {
                    setStateLeaved(s);
                }
                else
                {
                    setStateAdsorbent(s);
                }
            }
        }

        private void childForm_SizeChanged(object sender, System.EventArgs e)
        {
            ChildFormInfo s = getFormInfoByFormObject(sender as Form);
            //非分离的子窗体还是要主窗体同步
            if (s != null && s.State == MagneticState.Adsorbent)
            {
                // Left and Top positions depend on the child's own width or height, so an attached
                // child is repositioned after it resizes.
                syncChildLocation(s);
            }
        }

        private void childForm_FormClosed(object sender, System.EventArgs e)
        {
            ChildFormInfo s = getFormInfoByFormObject(sender as Form);
            // Removing the entry keeps the main form's handlers from moving the closed form.
            if (s != null)
            {
                //关闭时移除掉管理器中的列表
                lst.Remove(s);
            }
        }

        /// <summary>
        /// 子窗体信息类
        /// 记录 窗体对象，位置和状态
        /// </summary>
        public class ChildFormInfo
        {
            /// <summary>
            /// 子窗口
            /// </summary>
            private Form child;
            /// <summary>
            /// 子窗口位置
            /// </summary>
            private MagneticLocation location;
            /// <summary>
            /// 子窗口当前状态
            /// </summary>
            private MagneticState state;
            /// <summary>
            /// 是否由管理器设置的位置，以免冲突
            /// </summary>
            private bool cutstomSetLocation;

            public Form Child { get => child; set => child = value; }
            public MagneticLocation Location { get => location; set => location = value; }
            public MagneticState State { get => state; set => state = value; }
            /// <summary>
            /// True only while syncChildLocation assigns Location, marking the LocationChanged that
            /// follows as the manager's own.
            /// </summary>
            public bool CutstomSetLocation { get => cutstomSetLocation; set => cutstomSetLocation = value; }
        }
    }
}
