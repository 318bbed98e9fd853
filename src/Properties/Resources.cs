#pragma warning disable 1591

namespace VBExam.Properties {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    
    
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode()]
    internal class Resources {
        
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal Resources() {
            K5UcM4Dh73URgr1Vh8.XYPp2n5kwSlTwhdUKw.qxgue2WzjUObw();
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager e = new ResourceManager("VBExam.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = e;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap GetImage01() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3936), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage02() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3956), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage03() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3962), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage04() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3974), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage05() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3988), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage06() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4000), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage07() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4012), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage08() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4026), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage09() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4046), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage10() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4066), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage11() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4094), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage12() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4122), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage13() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4150), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage14() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4178), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage15() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4202), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage16() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4226), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage17() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4256), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage18() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4286), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage19() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4294), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage20() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4302), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage21() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4310), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage22() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4330), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage23() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4344), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage24() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4360), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage25() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4386), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage26() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4408), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage27() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4422), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage28() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4430), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage29() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4436), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage30() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4450), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage31() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4464), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage32() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4478), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage33() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4490), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage34() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4502), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage35() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4518), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage36() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4534), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage37() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4550), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage38() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4562), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage39() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4574), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage40() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4588), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage41() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4606), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage42() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4630), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage43() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4644), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage44() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4662), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage45() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4682), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage46() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4696), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage47() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4712), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage48() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4728), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage49() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4734), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage50() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4750), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage51() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4762), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage52() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4780), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage53() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4802), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage54() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4814), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage55() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4832), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetImage56() {
            object e = ResourceManager.GetObject(
Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4842), resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap logo {
            get {
                object e = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap close {
            get {
                object e = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap background {
            get {
                object e = ResourceManager.GetObject("background", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap btnIcon {
            get {
                object e = ResourceManager.GetObject("btnIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap cardNotAnswered {
            get {
                object e = ResourceManager.GetObject("cardNotAnswered", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap 登录按钮A {
            get {
                object e = ResourceManager.GetObject("登录按钮A", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap 登录按钮B {
            get {
                object e = ResourceManager.GetObject("登录按钮B", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap 重新接收题目 {
            get {
                object e = ResourceManager.GetObject("重新接收题目", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap X图标 {
            get {
                object e = ResourceManager.GetObject("X图标", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap Top图标 {
            get {
                object e = ResourceManager.GetObject("Top图标", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap 考生侧界面 {
            get {
                object e = ResourceManager.GetObject("考生侧界面", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap 登录背景 {
            get {
                object e = ResourceManager.GetObject("登录背景", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap btn_part1 {
            get {
                object e = ResourceManager.GetObject("btn_part1", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap btn_part2 {
            get {
                object e = ResourceManager.GetObject("btn_part2", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap btn_part3 {
            get {
                object e = ResourceManager.GetObject("btn_part3", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap markNo {
            get {
                object e = ResourceManager.GetObject("markNo", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap markOk {
            get {
                object e = ResourceManager.GetObject("markOk", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap yls_uistatu_01 {
            get {
                object e = ResourceManager.GetObject("yls_uistatu_01", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap yls_uistatu_02 {
            get {
                object e = ResourceManager.GetObject("yls_uistatu_02", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bg {
            get {
                object e = ResourceManager.GetObject("btn_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap exam_bg {
            get {
                object e = ResourceManager.GetObject("exam_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap TypeImg {
            get {
                object e = ResourceManager.GetObject("TypeImg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap tpImg {
            get {
                object e = ResourceManager.GetObject("tpImg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap errortpImg {
            get {
                object e = ResourceManager.GetObject("errortpImg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap spImg {
            get {
                object e = ResourceManager.GetObject("spImg", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap NoAnswer {
            get {
                object e = ResourceManager.GetObject("NoAnswer", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap HaveAnswer {
            get {
                object e = ResourceManager.GetObject("HaveAnswer", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap Error {
            get {
                object e = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap NoAnswerFine {
            get {
                object e = ResourceManager.GetObject("NoAnswerFine", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap ProgressTitle {
            get {
                object e = ResourceManager.GetObject("ProgressTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap InfoBar {
            get {
                object e = ResourceManager.GetObject("InfoBar", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBack {
            get {
                object e = ResourceManager.GetObject("ButtonBack", resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        internal static System.Drawing.Bitmap GetOkImage() {
            object e = ResourceManager.GetObject("GetOkImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetOkDownImage() {
            object e = ResourceManager.GetObject("GetOkDownImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetQuitImage() {
            object e = ResourceManager.GetObject("GetQuitImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetQuitDownImage() {
            object e = ResourceManager.GetObject("GetQuitDownImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetTitleImage() {
            object e = ResourceManager.GetObject("GetTitleImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetLoginPanelImage() {
            object e = ResourceManager.GetObject("GetLoginPanelImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetBackgroundImage() {
            object e = ResourceManager.GetObject("GetBackgroundImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetButtonImage() {
            object e = ResourceManager.GetObject("GetButtonImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetCloseImage() {
            object e = ResourceManager.GetObject("GetCloseImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetTopImage() {
            object e = ResourceManager.GetObject("GetTopImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
        
        internal static System.Drawing.Bitmap GetResultBackgroundImage() {
            object e = ResourceManager.GetObject("GetResultBackgroundImage", resourceCulture);
            return ((System.Drawing.Bitmap)(e));
        }
    }
}

#pragma warning restore 1591
