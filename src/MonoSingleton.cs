using UnityEngine;

public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>{
	
	// A private variable for the instance of the singleton
	private static T	m_Instance ;
	
	public static T Instance{
		
		get{
		
			// Every existing instance found in the scene is destroyed here, and a new object
			// carrying the component is created below.
			if (m_Instance == null){
				T[] tabInstance = FindObjectsOfType(typeof(T)) as T[];
				
				for (int i = tabInstance.Length - 1; i >= 0; --i)
        		{
            		if(tabInstance[i]!=null)
						DestroyImmediate(tabInstance[i].gameObject);
        		}
				
				
				if (m_Instance == null){
				
					// So we create a new one 
					Debug.Log("Create new instance");
					// The GameObject constructor already adds T, and AddComponent then adds a
					// second one, so its Awake runs as a duplicate and is destroyed.
					GameObject g= new GameObject(typeof(T).ToString(),typeof(T));
					T aInstance = g.AddComponent<T>();
				}
			}
			
			return m_Instance;
			
		}
		
		
	}
	
	protected MonoSingleton () {} // guarantee this will be always a singleton only - can't use the constructor!
	

	/* Awake is always called before any Start functions
	   This allows you to order initialization in scripts
	*/
	void Awake (){
		
		// Only the first instance to wake becomes the singleton and runs Init once.
		if (m_Instance == null){
			
			// If I am the first instance, make me the Singleton
			m_Instance = this as T;
			m_Instance.Init();
			
		}
		else{
			
			// Instance already exist, destroy duplicate
			
			if(this != m_Instance){
				// Only the component is removed, not its GameObject.
				Destroy(this);	
			}		
		}
	}
	
	
	// This function is called when the instance is used the first time
	// Put all the initializations you need here, as you would do it in Awake
	public virtual void Init (){ }
	
	// Make sure the instance isn't referenced anymore when the user quit, just in case. 
	void OnApplicationQuit () {
		// Clearing the reference at quit stops later access from returning a destroyed object.
		m_Instance = null;
	}
}
