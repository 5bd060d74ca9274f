using Microsoft.Win32;

namespace MedCommonLib
{
    public class RegistryEdit
    {
        /// <summary>
        /// Copies a key with all its values and sub keys to another key under the same root.
        /// Nothing is copied when the source key does not exist.
        /// </summary>
        public void CopyKey(RegistryKey parentKey, string strSourceKey, string strDestinationKey)
        {
            using (RegistryKey sourceKey = parentKey.OpenSubKey(strSourceKey))
            {
                if (sourceKey == null)
                {
                    return;
                }
                using (RegistryKey destinationKey = parentKey.CreateSubKey(strDestinationKey))
                {
                    CopyKeyContent(sourceKey, destinationKey);
                }
            }
        }

        private void CopyKeyContent(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            foreach (string strValueName in sourceKey.GetValueNames())
            {
                destinationKey.SetValue(strValueName, sourceKey.GetValue(strValueName), sourceKey.GetValueKind(strValueName));
            }
            foreach (string strSubKeyName in sourceKey.GetSubKeyNames())
            {
                using (RegistryKey sourceSubKey = sourceKey.OpenSubKey(strSubKeyName))
                using (RegistryKey destinationSubKey = destinationKey.CreateSubKey(strSubKeyName))
                {
                    CopyKeyContent(sourceSubKey, destinationSubKey);
                }
            }
        }
    }
}
