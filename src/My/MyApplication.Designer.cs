namespace Vista.Common.Mail.My {
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        
        public MyApplication() {
        }
    }
}
