/*
 * Loads values on demand into session state, application state or the cache. Each getter reads
 * without a lock, then on a miss takes a lock, reads again, and only then runs the loader. The
 * lock object is an interned string built from the session ID, so requests in the same session
 * share one lock object.
 */
using System;
using System.Web;
using System.Linq;

/// <summary>
/// Provides thread-safe mechanism for initializing session- and application-specific variables.
/// WebState stores the references to your objects (think pointers), the objects themselves are located in heap.
/// </summary>
public static class WebState
{
   //= Classes ====================================
   //== StateLoader ===============================
   public delegate object StateLoader();

   //= Public Methods =============================
   //== GetSessionObject ==========================
   public static object GetSessionObject(string inKey, StateLoader inLoader)
   {
      // The first read is done without the lock so that a value already present is returned
      // without locking.
      object result = HttpContext.Current.Session[inKey];

      if (result == null)
      {
         string lockString = GetLockString();
         lock (lockString)
         {
            // The value is read again inside the lock, so a value stored by another request
            // holding the same lock is returned without running the loader twice.
            result = HttpContext.Current.Session[inKey];
            if (result == null)
            {
               // A null result is stored as null, so the next call runs the loader again.
               result = inLoader();
               HttpContext.Current.Session[inKey] = result;
            }
         }
      }

      return result;
   }

   //== InvalidateSessionObject ===================
   public static void InvalidateSessionObject(string inKey)
   {
      lock (GetLockString())
      {
         HttpContext.Current.Session.Remove(inKey);
      }
   }

   //== GetAppStateObject =========================
   public static object GetAppStateObject(string inKey, StateLoader inLoader)
   {
      object result = HttpContext.Current.Application[inKey];

      if (result == null)
      {
         string lockString = GetLockString();
         lock (lockString)
         {
            result = HttpContext.Current.Application[inKey];
            if (result == null)
            {
               result = inLoader();
               HttpContext.Current.Application[inKey] = result;
            }
         }
      }

      return result;
   }

   //== InvalidateAppStateObject ==================
   public static void InvalidateAppStateObject(string inKey)
   {

      lock (GetLockString())
      {
         // The key is removed only if it is present.
         if (HttpContext.Current.Application.AllKeys.Contains(inKey))
         {
            HttpContext.Current.Application.Remove(inKey);
         }
      }
   }

   //== GetAppCacheObject =========================
   public static object GetAppCacheObject(string inKey, StateLoader inLoader)
   {
      object result = HttpContext.Current.Cache[inKey];

      if (result == null)
      {
         string lockString = GetLockString();
         lock (lockString)
         {
            result = HttpContext.Current.Cache[inKey];
            if (result == null)
            {
               result = inLoader();
               // The cache cannot hold null, so a null result is returned without being cached,
               // and the loader runs again on the next call.
               if (result != null)
               {
                  // The expiry is absolute: a value loaded at 10:00:00 expires at 10:01:00,
                  // however often it is read.
                  HttpContext.Current.Cache.Add(inKey, result, null, DateTime.Now.AddMinutes(1d), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, null);
               }
            }
         }
      }

      return result;
   }

   //== InvalidateAppCacheObject ==================
   public static void InvalidateAppCacheObject(string inKey)
   {
      lock (GetLockString())
      {
         if (HttpContext.Current.Cache[inKey] != null)
         {
            HttpContext.Current.Cache.Remove(inKey);
         }
      }
   }

   //== Support Methods ===========================
   //== GetLockString =============================
   private static string GetLockString()
   {
      string result = "VallanorStateLock";
      // Without a session the base name alone is used, so every such call shares one lock. Session
      // ID "abc" gives "VallanorStateLockabc".
      if (HttpContext.Current.Session != null)
      {
         result += HttpContext.Current.Session.SessionID;
      }
      // Interning returns the same string instance for equal text, so separate calls that build
      // the same text lock on one object.
      return string.Intern(result);
   }
}
