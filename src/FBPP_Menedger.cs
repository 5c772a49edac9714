using UnityEngine;

/// <summary>
/// Sets up FileBasedPrefs once in Awake, before scripts read or write through FBPP.
/// </summary>
public class FBPP_Menedger : MonoBehaviour
{
    private void Awake()
    {
        // Configure FBPP
        FBPP.Start(new FBPPConfig
        {
            AutoSaveData      = false,   // Indicate if data will be automatically saved after each setter call
            ScrambleSaveData  = true,    // Indicate if the keys in the file should be scrambled
            EncryptionSecret  = "ENCRYPTION_SECRET_PLACEHOLDER"  // The secret key to encrypt the data with, leave null to not encrypt
        });
    }
    
    
    

}
