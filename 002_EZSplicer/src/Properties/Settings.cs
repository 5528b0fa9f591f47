/*
 * Works around two ways Mono saves and reads application settings, and is active only when the
 * code runs on Mono.
 */
namespace EZSplicer.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono 保存时把未改动的设置写成空值，下次启动就丢了默认值：保存前把每个设置按当前值重新赋一次。
        /// Mono 读回字符串设置时去掉首尾空白，首尾是空白的 DES 密钥就短了：Key 按 Binary（Base64）存。
        /// </summary>
        public Settings()
        {
            // Type.GetType finds this type only on the Mono runtime, so on .NET the constructor
            // changes nothing.
            if (System.Type.GetType("Mono.Runtime") != null)
            {
                this.Properties["Key"].SerializeAs = System.Configuration.SettingsSerializeAs.Binary;
                this.SettingsSaving += (sender, e) =>
                {
                    foreach (System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                    {
                        // Assigning each value to itself marks it as changed, so the save writes
                        // it out instead of leaving it empty.
                        value.PropertyValue = value.PropertyValue;
                    }
                };
            }
        }
    }
}
