/*
 * Deployment stages numbered 0 to 3, with NONE as the default value 0.
 */
namespace LCDInTouch43.Common
{
    public enum TYPE_DEPLOY_STATUS
    {
          NONE = 0,
          SEND_USB_CMD = 1,
          IN_USB_MODE = 2,
          COPY_FILES = 3 
    }
}
