/*
 * Sets up Unity IAP with a fixed product catalog and turns UI calls into store purchases. Start
 * calls InitializePurchasing, which registers three sample products and eleven car products under
 * Apple and Google Play IDs, then hands the builder to UnityPurchasing.Initialize; the store
 * answers later through OnInitialized or OnInitializeFailed. Only after OnInitialized stores the
 * controller and extension provider in static fields do BuyProductID and RestorePurchases act;
 * before that they log and return. Completed purchases arrive in ProcessPurchase, which matches
 * the internal product ID and, for a car, writes an ownership flag to ObscuredPrefs. Because the
 * fields are static, once setup succeeds later Purchaser instances skip it.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class Purchaser : MonoBehaviour, IStoreListener {
    /// <summary>
    /// Internal product IDs; the builder, the Buy methods and ProcessPurchase must all use the same
    /// values for a purchase to be routed.
    /// </summary>
    static string kProductIDConsumable = "consumable";
    static string kProductIDNonConsumable = "nonconsumable";
    static string kProductIDSubscription = "subscription";
    static string myNewMiddl = "middle";



    /// <summary>
    /// IDs for the eleven car products; ProcessPurchase writes a flag key equal to each ID, e.g. a
    /// "car3" purchase sets ObscuredPrefs "car3" to 1.
    /// </summary>
    static string kProductIDCar1 = "car1";
    static string kProductIDCar2 = "car2";
    static string kProductIDCar3 = "car3";
    static string kProductIDCar4 = "car4";
    static string kProductIDCar5 = "car5";
    static string kProductIDCar6 = "car6";
    static string kProductIDCar7 = "car7";
    static string kProductIDCar8 = "car8";
    static string kProductIDCar9 = "car9";
    static string kProductIDCar10 = "car10";
    static string kProductIDCar11 = "car11";

    /// <summary>
    /// Store-specific IDs; each IDs map below pairs one of these with a store name so one internal
    /// ID resolves to the right ID per store.
    /// </summary>
    static string kProductNameAppleConsumable = "com.unity3d.test.services.purchasing.consumable";
    static string kProductNameAppleNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    static string kProductNameAppleSubscription = "com.unity3d.test.services.purchasing.subscription";
    static string kProductNameAppleNew ="middle_stickApple";
    static string kProductNameGooglePlayConsumable = "com.unity3d.test.services.purchasing.consumable";
    static string kProductNameGooglePlayNonConsumable = "blbalbalbal";
    static string kProductNameGooglePlaySubscription = "com.unity3d.test.services.purchasing.subscription";


    /// <summary>
    /// Google Play IDs for the cars, one per car, in the same order as kProductIDCar1 to
    /// kProductIDCar11.
    /// </summary>
    static string kProductNameGooglePlayCar1 = "car1_purchase_kg";
    static string kProductNameGooglePlayCar2 = "car2_purchase_kg";
    static string kProductNameGooglePlayCar3 = "car3_purchase_kg";
    static string kProductNameGooglePlayCar4 = "car4_purchase_kg";
    static string kProductNameGooglePlayCar5 = "car5_purchase_kg";
    static string kProductNameGooglePlayCar6 = "car6_purchase_kg";
    static string kProductNameGooglePlayCar7 = "car7_purchase_kg";
    static string kProductNameGooglePlayCar8 = "car8_purchase_kg";
    static string kProductNameGooglePlayCar9 = "car9_purchase_kg";
    static string kProductNameGooglePlayCar10 = "car10_purchase_kg";
    static string kProductNameGooglePlayCar11 = "car11_purchase_kg";

   
   

    /// <summary>
    /// Static, so the references outlive scene loads and are seen by every Purchaser; both stay
    /// null until OnInitialized runs.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;


    void Start() {

        // Skips setup when an earlier instance already got a controller, so reloading a scene with
        // this component does not initialize the store again.
        if (m_StoreController == null) {

           
            InitializePurchasing();
        }

    }

    /// <summary>
    /// Builds the catalog and starts asynchronous initialization; the outcome comes later through
    /// OnInitialized or OnInitializeFailed, not from this call.
    /// </summary>
    public void InitializePurchasing() {

        if (IsInitialized()) {

            return;
        }

        // The builder only collects product definitions; nothing reaches the store until
        // UnityPurchasing.Initialize below.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());



        // Each AddProduct ties an internal ID and product type to per-store IDs; the cars are
        // NonConsumable, so the store treats each as owned once bought.
        builder.AddProduct(kProductIDConsumable, ProductType.Consumable, new IDs{
            { kProductNameAppleConsumable, AppleAppStore.Name },
            { kProductNameGooglePlayConsumable, GooglePlay.Name },
        });
        builder.AddProduct(kProductIDNonConsumable, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNonConsumable, AppleAppStore.Name },
            { kProductNameGooglePlayNonConsumable, GooglePlay.Name },
        });
        builder.AddProduct(kProductIDSubscription, ProductType.Subscription, new IDs{
            { kProductNameAppleSubscription, AppleAppStore.Name },
            { kProductNameGooglePlaySubscription, GooglePlay.Name },
        });


        builder.AddProduct(kProductIDCar1, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar1, GooglePlay.Name },
        });



        builder.AddProduct(kProductIDCar2, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar2, GooglePlay.Name },
        });


        builder.AddProduct(kProductIDCar3, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar3, GooglePlay.Name },
        });




        builder.AddProduct(kProductIDCar4, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar4, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar5, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar5, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar6, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar6, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar7, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar7, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar8, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar8, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar9, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar9, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar10, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar10, GooglePlay.Name },
        });

        builder.AddProduct(kProductIDCar11, ProductType.NonConsumable, new IDs{
            { kProductNameAppleNew, AppleAppStore.Name },
            { kProductNameGooglePlayCar11, GooglePlay.Name },
        });



        // Passes this object as the IStoreListener, so the callbacks below run on this instance.
        UnityPurchasing.Initialize(this, builder);

    }

    /// <summary>
    /// Both fields are set together in OnInitialized, so either being null means initialization has
    /// not finished or has failed.
    /// </summary>
    private bool IsInitialized() {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Each Buy method forwards one fixed internal ID to BuyProductID and returns nothing about the
    /// result.
    /// </summary>
    public void BuyConsumable() {
        BuyProductID(kProductIDConsumable);
    }

   



    /// <summary>
    /// BuyCar1 to BuyCar11 map one to one onto kProductIDCar1 to kProductIDCar11.
    /// </summary>
    public void BuyCar1() {
        BuyProductID(kProductIDCar1);
    }
    public void BuyCar2() {
        BuyProductID(kProductIDCar2);
    }
    public void BuyCar3() {
        BuyProductID(kProductIDCar3);
    }
    public void BuyCar4() {
        BuyProductID(kProductIDCar4);
    }
    public void BuyCar5() {

        BuyProductID(kProductIDCar5);
    }
    public void BuyCar6() {
        BuyProductID(kProductIDCar6);
    }
    public void BuyCar7() {
        BuyProductID(kProductIDCar7);
    }
    public void BuyCar8() {
        BuyProductID(kProductIDCar8);
    }
    public void BuyCar9() {
        BuyProductID(kProductIDCar9);
    }
    public void BuyCar10() {
        BuyProductID(kProductIDCar10);
    }
    public void BuyCar11() {
        BuyProductID(kProductIDCar11);
    }




    public void BuyNonConsumable() {
        BuyProductID(kProductIDNonConsumable);
    }


    public void BuySubscription() {
        BuyProductID(kProductIDSubscription);
    }


    /// <summary>
    /// Starts a purchase only when the store is initialized and the product exists and is
    /// purchasable; every failure path only logs, so callers learn the outcome solely through
    /// ProcessPurchase or OnPurchaseFailed.
    /// </summary>
    void BuyProductID(string productId) {
        try {

            if (IsInitialized()) {
               
               
                // WithID looks up by internal ID, not store-specific ID, and gives null for an ID
                // never added to the builder.
                Product product = m_StoreController.products.WithID(productId);



                if (product != null && product.availableToPurchase) {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                   // InitiatePurchase returns at once; the result arrives later through
                   // ProcessPurchase or OnPurchaseFailed.
                   m_StoreController.InitiatePurchase(product);
                }
                else {
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }
            else {

                Debug.Log("BuyProductID FAIL. Not initialized.");
            }
        }
        catch (Exception e) {
            // Any exception from the lookup or InitiatePurchase is logged and swallowed here.
            Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
        }
    }

    /// <summary>
    /// Asks Apple to replay earlier transactions; restored products are delivered again through
    /// ProcessPurchase, which rewrites the car flags. Other platforms only log.
    /// </summary>
    public void RestorePurchases() {
        if (!IsInitialized()) {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer) {
            Debug.Log("RestorePurchases started ...");

            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // The callback reports only whether the restore request finished; it carries no
            // product list.
            apple.RestoreTransactions((result) => {
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        else {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }



    /// <summary>
    /// Called by Unity IAP on success; storing both references is what makes IsInitialized true and
    /// unblocks buying and restoring.
    /// </summary>
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions) {
     
        Debug.Log("OnInitialized: PASS");


        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
       
    }


    /// <summary>
    /// Leaves the static fields null, so a later Start on any Purchaser tries initializing again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error) {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Matches the product by internal ID with ordinal comparison and records car ownership;
    /// returns Complete in every branch, so the store treats each transaction, unrecognized ones
    /// included, as finished.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) {
        if (string.Equals(args.purchasedProduct.definition.id, kProductIDConsumable, StringComparison.Ordinal)) {
            // The consumable branch only logs; no balance or item is stored.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            Debug.Log("1000 dollars");
        }




        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar1, StringComparison.Ordinal)) {
            Debug.Log("Car1 buy complete");
            // Writing 1 marks car1 as owned; a repeated delivery, such as after a restore, just
            // writes 1 again.
            ObscuredPrefs.SetInt("car1", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar2, StringComparison.Ordinal)) {
            Debug.Log("Car2 buy complete");
           ObscuredPrefs.SetInt("car2", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar3, StringComparison.Ordinal)) {
            Debug.Log("Car3 buy complete");
       ObscuredPrefs.SetInt("car3", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar4, StringComparison.Ordinal)) {
            Debug.Log("Car4 buy complete");
          ObscuredPrefs.SetInt("car4", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar5, StringComparison.Ordinal)) {
            Debug.Log("Car5 buy complete");
          ObscuredPrefs.SetInt("car5", 1);
        }


        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar6, StringComparison.Ordinal)) {
            Debug.Log("Car6 buy complete");
         ObscuredPrefs.SetInt("car6", 1);
        }


        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar7, StringComparison.Ordinal)) {
            Debug.Log("Car7 buy complete");
          ObscuredPrefs.SetInt("car7", 1);
        }
        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar8, StringComparison.Ordinal)) {
            Debug.Log("Car8 buy complete");
          ObscuredPrefs.SetInt("car8", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar9, StringComparison.Ordinal)) {
            Debug.Log("Car9 buy complete");
          ObscuredPrefs.SetInt("car9", 1);
        }


        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar10, StringComparison.Ordinal)) {
            Debug.Log("Car10 buy complete");
        ObscuredPrefs.SetInt("car10", 1);
        }

        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDCar11, StringComparison.Ordinal)) {
            Debug.Log("Car11 buy complete");
           ObscuredPrefs.SetInt("car11", 1);
        }


        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal)) {
            // The sample non-consumable and subscription products are only logged.
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

        }
        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal)) {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else {

            // IDs outside the catalog still reach the return of Complete below.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        return PurchaseProcessingResult.Complete;
    }


    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason) {
        // Logs the store-specific ID rather than the internal one.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
