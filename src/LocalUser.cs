//[Generated]
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

/// <summary>
/// Reads the friends array from the LocalUser supplied in LocalUserIn and writes it to friendsOut.
/// An empty input, or one of another type, goes to the Error trigger instead.
/// </summary>
[VisualLogicBlock(
  "friends",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Get")]
[VisualLogicBlockDescription("Return friends (IUserProfile[]) property of LocalUser")]
public class LocalUserfriendsGet : LogicBlock
{
  /// <summary>
  /// Only a UnityEngine.SocialPlatforms.Impl.LocalUser is accepted here. Any other value, including
  /// null or a plain UserProfile that is not a LocalUser, is treated as missing.
  /// </summary>
  public Variable LocalUserIn;
  public Variable friendsOut;
  /// <summary>
  /// Written only on the failure path, so after a successful run it still holds the message from
  /// any earlier failure.
  /// </summary>
  public Variable errorMessage;
  
  public LocalUserfriendsGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    // Both output triggers are registered here. The "Error" name matches the string that In passes
    // to ActivateTrigger when the input is missing.
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    // The as cast yields null both when the input is empty and when it holds another type, such as
    // a string. Both cases are therefore handled by the single null check below.
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // The array reference returned by the property is stored as it is. It is written before
        // the trigger fires, so the output is already in place when the trigger runs.
        friendsOut.Value = localUser.friends;
        ActivateTrigger();
      }
    }
    else
    {
      {
        // The message is set before Error fires. friendsOut is not touched on this path, so it
        // keeps whatever value an earlier run left.
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Same flow as the friends getter, but outputs the boolean authenticated flag, which
/// LocalUserSetAuthenticatedDo in this file sets.
/// </summary>
[VisualLogicBlock(
  "authenticated",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Get")]
[VisualLogicBlockDescription("Return authenticated (Boolean) property of LocalUser")]
public class LocalUserauthenticatedGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable authenticatedOut;
  public Variable errorMessage;
  
  public LocalUserauthenticatedGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // The bool is boxed when stored, so a reader has to unbox it as bool to get it back.
        authenticatedOut.Value = localUser.authenticated;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Outputs the boolean underage flag, which LocalUserSetUnderageDo in this file sets. It uses the
/// same null handling as the other getters.
/// </summary>
[VisualLogicBlock(
  "underage",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Get")]
[VisualLogicBlockDescription("Return underage (Boolean) property of LocalUser")]
public class LocalUserunderageGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable underageOut;
  public Variable errorMessage;
  
  public LocalUserunderageGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // The output is left unchanged when the input is missing, because this assignment sits
        // only on the non-null branch.
        underageOut.Value = localUser.underage;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Reads userName, a member LocalUser inherits from UserProfile. Its ParentName carries the
/// "[Inherited]" prefix, as do the id, isFriend, state and image getters that follow.
/// </summary>
[VisualLogicBlock(
  "userName",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Get")]
[VisualLogicBlockDescription("Return userName (String) property of LocalUser")]
public class LocalUseruserNameGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable usernameOut;
  public Variable errorMessage;
  
  public LocalUseruserNameGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // This explicit cast is an upcast to the UserProfile base. It cannot fail once the null
        // check above has passed.
        usernameOut.Value = ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).userName;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Outputs the id string that LocalUserSetUserIDDo sets. It goes through the same UserProfile
/// upcast as the userName getter.
/// </summary>
[VisualLogicBlock(
  "id",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Get")]
[VisualLogicBlockDescription("Return id (String) property of LocalUser")]
public class LocalUseridGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable idOut;
  public Variable errorMessage;
  
  public LocalUseridGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // If no id has been set, whatever the property returns is passed on unchanged; this block
        // does not check for an empty or null string.
        idOut.Value = ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).id;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Outputs the isFriend flag inherited from UserProfile. LocalUserSetIsFriendDo in this file
/// changes it.
/// </summary>
[VisualLogicBlock(
  "isFriend",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Get")]
[VisualLogicBlockDescription("Return isFriend (Boolean) property of LocalUser")]
public class LocalUserisFriendGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable isfriendOut;
  public Variable errorMessage;
  
  public LocalUserisFriendGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // The bool is boxed into isfriendOut before the trigger fires.
        isfriendOut.Value = ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).isFriend;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Outputs the UserState enum value inherited from UserProfile, boxed as a UserState.
/// </summary>
[VisualLogicBlock(
  "state",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Get")]
[VisualLogicBlockDescription("Return state (UserState) property of LocalUser")]
public class LocalUserstateGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable stateOut;
  public Variable errorMessage;
  
  public LocalUserstateGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // The boxed UserState stored here has the same type that LocalUserSetStateDo unboxes from
        // its stateIn. This getter's output can therefore feed that block's input directly.
        stateOut.Value = ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).state;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Outputs the Texture2D image inherited from UserProfile. The reference is passed on without any
/// check of its own.
/// </summary>
[VisualLogicBlock(
  "image",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Get")]
[VisualLogicBlockDescription("Return image (Texture2D) property of LocalUser")]
public class LocalUserimageGet : LogicBlock
{
  public Variable LocalUserIn;
  public Variable imageOut;
  public Variable errorMessage;
  
  public LocalUserimageGet()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser != null)
    {
      {
        // Only the LocalUser input is checked for null. The image property's value is stored as
        // is, whatever it is.
        imageOut.Value = ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).image;
        ActivateTrigger();
      }
    }
    else
    {
      {
        errorMessage.Value = "LocalUser is NULL";
        ActivateTrigger(@"Error");
      }
    }
  }
}

/// <summary>
/// Calls Authenticate on the LocalUser with the delegate from callbackIn, then passes on the
/// callback and the instance. The trigger fires as soon as Authenticate returns, whether or not the
/// callback has run yet.
/// </summary>
[VisualLogicBlock(
  "Authenticate",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.Authenticate()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<Boolean>)\r\n")]
public class LocalUserAuthenticateDo : LogicBlock
{
  public Variable LocalUserIn;
  /// <summary>
  /// Set only when the instance is missing. Failures thrown by the casts or by the library call
  /// never reach it.
  /// </summary>
  public Variable errorMessage;
  public Variable callbackIn;
  public Variable callbackOut;
  public Variable result;
  
  public LocalUserAuthenticateDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    // Null and non-LocalUser inputs both take this early exit. On this path no output variable is
    // written and no library call is made.
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        // The return stops execution before the Authenticate call, which would otherwise run on a
        // null instance.
        return;
      }
    }
    // A null callbackIn casts to a null delegate. A value of any other type throws
    // InvalidCastException here, and since nothing in In catches it, neither trigger fires.
    localUser.Authenticate((System.Action<bool>) callbackIn.Value);

    // The same delegate reference is passed on unchanged; this block never invokes it itself.
    callbackOut.Value = callbackIn.Value;
    // result carries the instance itself, so a later LocalUser block can take it as its
    // LocalUserIn.
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Same flow as the Authenticate block, but calls LoadFriends with the callbackIn delegate. The
/// trigger fires as soon as LoadFriends returns.
/// </summary>
[VisualLogicBlock(
  "LoadFriends",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.LoadFriends()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<Boolean>)\r\n")]
public class LocalUserLoadFriendsDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable callbackIn;
  public Variable callbackOut;
  public Variable result;
  
  public LocalUserLoadFriendsDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    // The delegate cast follows the same rule as in Authenticate: null is allowed, and a wrong
    // type throws before any output is written.
    localUser.LoadFriends((System.Action<bool>) callbackIn.Value);

    callbackOut.Value = callbackIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Replaces the instance's friends with the array from friendsIn, then echoes that array and the
/// instance to the outputs.
/// </summary>
[VisualLogicBlock(
  "SetFriends",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetFriends()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - friends (IUserProfile[])\r\n\r\nOutput parameters:\r\n - friends (IUserProfile[])\r\n")]
public class LocalUserSetFriendsDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable friendsIn;
  public Variable friendsOut;
  public Variable result;
  
  public LocalUserSetFriendsDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    // Array covariance lets a UserProfile[] pass this cast, because UserProfile implements
    // IUserProfile. A null array also passes, while a List of profiles throws
    // InvalidCastException.
    localUser.SetFriends((UnityEngine.SocialPlatforms.IUserProfile[]) friendsIn.Value);

    // friendsOut receives the same array reference that was handed to SetFriends, not one read
    // back from the friends property.
    friendsOut.Value = friendsIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the authenticated flag from valueIn. The flag can be read back with
/// LocalUserauthenticatedGet.
/// </summary>
[VisualLogicBlock(
  "SetAuthenticated",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetAuthenticated()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n")]
public class LocalUserSetAuthenticatedDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable valueIn;
  public Variable valueOut;
  public Variable result;
  
  public LocalUserSetAuthenticatedDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    // Unboxing to bool throws NullReferenceException when valueIn is empty, and
    // InvalidCastException when it holds another type such as a boxed int. Neither exception is
    // caught.
    localUser.SetAuthenticated((bool) valueIn.Value);

    // valueOut echoes the input value rather than reading authenticated back from the instance.
    valueOut.Value = valueIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the underage flag from valueIn. The bool unboxing rules are the same as for
/// SetAuthenticated.
/// </summary>
[VisualLogicBlock(
  "SetUnderage",
  "UnityEngine/LocalUser",
  ParentName = "LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetUnderage()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n")]
public class LocalUserSetUnderageDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable valueIn;
  public Variable valueOut;
  public Variable result;
  
  public LocalUserSetUnderageDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    // A missing or non-bool valueIn throws at this unboxing, before valueOut or result is written.
    localUser.SetUnderage((bool) valueIn.Value);

    valueOut.Value = valueIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the inherited userName through the UserProfile upcast, then echoes the name and the
/// instance.
/// </summary>
[VisualLogicBlock(
  "SetUserName",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetUserName()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
public class LocalUserSetUserNameDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable nameIn;
  public Variable nameOut;
  public Variable result;
  
  public LocalUserSetUserNameDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).SetUserName((string) nameIn.Value);

    // A null nameIn is passed to SetUserName and echoed as null, since casting null to string
    // succeeds.
    nameOut.Value = nameIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the inherited id from idIn through the UserProfile upcast. The id can be read back with
/// LocalUseridGet.
/// </summary>
[VisualLogicBlock(
  "SetUserID",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetUserID()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - id (String)\r\n\r\nOutput parameters:\r\n - id (String)\r\n")]
public class LocalUserSetUserIDDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable idIn;
  public Variable idOut;
  public Variable result;
  
  public LocalUserSetUserIDDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).SetUserID((string) idIn.Value);

    // idOut echoes the string that was passed in, so an empty or null id flows through unchanged.
    idOut.Value = idIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the inherited image from imageIn, then echoes the texture reference and the instance.
/// </summary>
[VisualLogicBlock(
  "SetImage",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetImage()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - image (Texture2D)\r\n\r\nOutput parameters:\r\n - image (Texture2D)\r\n")]
public class LocalUserSetImageDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable imageIn;
  public Variable imageOut;
  public Variable result;
  
  public LocalUserSetImageDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).SetImage((UnityEngine.Texture2D) imageIn.Value);

    // imageOut gets the same Texture2D reference that was given to SetImage.
    imageOut.Value = imageIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the inherited isFriend flag from valueIn. The bool unboxing rules are the same as the other
/// setters here.
/// </summary>
[VisualLogicBlock(
  "SetIsFriend",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetIsFriend()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n")]
public class LocalUserSetIsFriendDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable valueIn;
  public Variable valueOut;
  public Variable result;
  
  public LocalUserSetIsFriendDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).SetIsFriend((bool) valueIn.Value);

    // The echoed valueOut is the boxed input, written only after SetIsFriend has returned.
    valueOut.Value = valueIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Sets the inherited UserState from stateIn, then echoes it and the instance.
/// </summary>
[VisualLogicBlock(
  "SetState",
  "UnityEngine/LocalUser",
  ParentName = "[Inherited] LocalUser Do")]
[VisualLogicBlockDescription("LocalUser.SetState()\r\n\r\nInput parameters:\r\n - LocalUser Instance (LocalUser)\r\n - state (UserState)\r\n\r\nOutput parameters:\r\n - state (UserState)\r\n")]
public class LocalUserSetStateDo : LogicBlock
{
  public Variable LocalUserIn;
  public Variable errorMessage;
  public Variable stateIn;
  public Variable stateOut;
  public Variable result;
  
  public LocalUserSetStateDo()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    #pragma warning disable 0219
    UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;
    if (localUser == null)
    {
      {
        errorMessage.Value = @"LocalUser Instance is NULL";
        ActivateTrigger(@"Error");
        return;
      }
    }
    ((UnityEngine.SocialPlatforms.Impl.UserProfile) localUser).SetState((UnityEngine.SocialPlatforms.UserState) stateIn.Value);

    // A boxed UserState, such as the value LocalUserstateGet outputs, unboxes cleanly. A string
    // like "Online" throws InvalidCastException, and an empty stateIn throws
    // NullReferenceException.
    stateOut.Value = stateIn.Value;
    result.Value = localUser;
    ActivateTrigger();
  }
}

/// <summary>
/// Creates a new LocalUser and stores it in result. Each run produces a separate instance.
/// </summary>
[VisualLogicBlock(
  "Instance",
  "UnityEngine/LocalUser",
  ParentName = @"LocalUser Create")]
[VisualLogicBlockDescription("LocalUser Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of LocalUser)\r\n - errorMessage (String)\r\n")]
public class LocalUserConstructor : LogicBlock
{
  public Variable result;
  public Variable errorMessage;
  
  public LocalUserConstructor()
  {
  }
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger(@"Exit");
    RegisterOutputTrigger(@"Error");
  }
  
  [EntryTrigger()]
  public void In()
  {
    // The try block also encloses ActivateTrigger, so an exception escaping that call is caught
    // here as well and reported as an object creation error.
    try
    {
      result.Value = new UnityEngine.SocialPlatforms.Impl.LocalUser();
      ActivateTrigger();
    }
    catch
    {
      {
        // The bare catch discards the exception, so only this fixed text reaches errorMessage.
        // result is left as it was when construction itself throws.
        errorMessage.Value = @"Object creation error!";
        ActivateTrigger(@"Error");
      }
    }
  }
}
} // namespace Obvobex.Elrivik.UnityEngineBlocks
