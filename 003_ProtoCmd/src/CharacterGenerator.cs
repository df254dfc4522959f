/*
 * Builds skinned character models from a config string of the form
 * "character|category|element|category|element…". The static ReadyToUse property is polled first:
 * it requests three element-database bundles and then sorts their elements by character and
 * category into shared static tables. Factory methods create an instance from a random choice, a
 * literal config, or a player's equipment. CreateWithHeiYeConfig uses CheckPlayerModelConfigData
 * to fill in default parts. PrepareConfig resolves each named element into the per-instance
 * configuration. The caller then polls ConfigReady until the character base and every element are
 * loaded, and only then calls Generate or GenerateUIModel to build the character from that loaded
 * base.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class CharacterGenerator
{
	// base on database
	// key = character name (fighter,master,assassin)
	// value key = catagory, value = avariable elements.
	static Dictionary<string, Dictionary<string, List<CharacterElement>>> sortedElements;

	/// <summary>
	/// The first config segment, lowercased. It may be a variant such as "fighter2", which is kept
	/// as-is for characterbase loading and as the key into characterBaseRequests.
	/// </summary>
	string currentCharacter = null;
	/// <summary>
	/// Category to chosen element. Its enumeration order sets both the segment order of GetConfig
	/// and the order in which Generate attaches parts.
	/// </summary>
	Dictionary<string, CharacterElement> currentConfiguration = new Dictionary<string, CharacterElement>();
	/// <summary>
	/// Compared against the configuration count in CurrentConfigProgress. Nothing in this class
	/// assigns it a value other than 0.
	/// </summary>
	float assetbundlesAlreadyDownloaded = 0;


    //player id
    int PlayerID = -1;


	/// <summary>
	/// Private, so instances come only from the factory methods. Reading ReadyToUse here also
	/// starts the database loads on first use, and construction throws until those loads have
	/// finished.
	/// </summary>
	CharacterGenerator()
	{
		if (!ReadyToUse)
		{
			throw new Exception("CharacterGenerator.ReadyToUse must be true before creating CharacterGenerator instances.");
		}
	}
    /// <summary>
    /// Becomes true on the first ReadyToUse read, so the three database requests are issued only
    /// once per process.
    /// </summary>
    static bool m_bLoadDataBase = false;

	/// <summary>
	/// Picks a character from availableCharacters, which stays empty until ReadyToUse has returned
	/// true.
	/// </summary>
	public static CharacterGenerator CreateWithRandomConfig()
	{
		CharacterGenerator generator = new CharacterGenerator();
		generator.PrepareRandomConfig();
		return generator;
	}

	/// <summary>
	/// The name is lowercased and must be a key of sortedElements, or the dictionary lookup throws.
	/// </summary>
	public static CharacterGenerator CreateWithRandomConfig(string character)
	{
		CharacterGenerator generator = new CharacterGenerator();
		generator.PrepareRandomConfig(character);
		return generator;
	}


	/// <summary>
	/// The config must start with a character name, followed by category and element pairs.
	/// PrepareConfig describes how it is parsed.
	/// </summary>
	public static CharacterGenerator CreateWithConfig(string config)
	{
		CharacterGenerator generator = new CharacterGenerator();
		generator.PrepareConfig(config);
		return generator;
	}



    /// <summary>
    /// Builds the config of a player from the player's equipment.
    /// fighter type will use fighter, 
    /// master will use master 
    /// and assassin will use assassin
    /// </summary>
    /// <returns>Character's config</returns>
    public static CharacterGenerator CreateWithHeiYeConfig( uint player_id , bool showFashion = false , bool bShow = false )
    {
         // Each nonzero equipment id is resolved to a base equipment id, mapped to a resource
         // name, and sorted into one slot string. The slots are then joined after the career
         // prefix, and missing parts are filled with defaults.
         FightProp heiye_prop = PlayerManager.Instance.GetPlayerProp(player_id);
         
		 // When player_id is the main actor, entries are resolved as bag item ids. For other
		 // players they are used directly as equipment ids. A 0 marks an empty slot.
		 int[] mEquipArray = heiye_prop.GetPlayerAllEquipmentID(); 
		 

        string prefix = string.Empty;
        // Any career value outside the three roles falls back to the fighter prefix.
        switch ((RoleClass)heiye_prop.career)
        {
            case RoleClass.ROLE_FIGHTER:
                prefix += "fighter";
                break;
            case RoleClass.ROLE_ASSASSIN:
                prefix += "assassin";
                break;
            case RoleClass.ROLE_MASTER:
                prefix += "master";
                break;
           //default set fighter
            default:
                prefix += "fighter";
                break;
        }

        
         // Each slot holds either an empty string or a ready "|category|element" segment. tail,
         // belt, center, head and shoulder are never assigned in this method, so they add nothing
         // when joined.
         string weapon1 = string.Empty;
         string weapon2 = string.Empty;
         string weapon = string.Empty;
         string weapon3 = string.Empty;
         string body = string.Empty;
         string tail = string.Empty;
         string belt = string.Empty;
         string center = string.Empty;
         string head = string.Empty;
         string shoulder = string.Empty;

         string fashion = string.Empty;


	       // jump the same part , such as weapon1 ,body 
		 for (int i = 0 ; i < mEquipArray.Length ; i ++){
			 // Because prefix holds only the career name, the "!prefix.Contains" tests are always
			 // true. A later item that matches the same slot therefore replaces the earlier one.
			 if( mEquipArray[i] !=  0 ){	
				int equip_id;
				if (PlayerManager.Instance.m_uintMainActorId == player_id)
				{
					BagItemInfo bagInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(mEquipArray[i]);
					if (bagInfo == null)
					{
						continue;
					}
					 equip_id = bagInfo.m_baseId;
				}
				else
				{
					equip_id = mEquipArray[i];	
				}
				
				// Ids missing from EquipmentDic are logged and skipped, so a bad id drops that
				// part rather than stopping the build.
				if(GlobalDataMgr.instance.EquipmentDic.ContainsKey(equip_id))
				{					
					EquipmentData data =  GlobalDataMgr.instance.EquipmentDic[equip_id];
				    string resource =  data.GetResourceName();

		            
				// The numbered weapons must be tested before plain "weapon", which is a substring
				// of each of them. For an assassin, resource "assassin_weapon1-03" yields
				// "|weapon1|assassin_weapon1-03|weapon2|assassin_weapon2-03".
				if( resource.Contains("weapon2") && !prefix.Contains("weapon2") ){
									  weapon2 = "|weapon2|" + resource;
				}else if( resource.Contains("weapon1") && !prefix.Contains("weapon1")){
									  weapon1 = "|weapon1|" + resource;

					// Assassins carry a pair, so a weapon1 resource also adds the weapon2 part by
					// swapping the name.
					if (heiye_prop.career == (int)RoleClass.ROLE_ASSASSIN)
					{
						weapon1 += "|weapon2|" + resource.Replace("weapon1", "weapon2");
					}
				}else if( resource.Contains("weapon3") && !prefix.Contains("weapon3")){
									  weapon3 = "|weapon3|" +  resource;
					 // The same pairing applies here, with weapon3 paired to weapon4.
					 if(heiye_prop.career == (int)RoleClass.ROLE_ASSASSIN){
					 	weapon3 += "|weapon4|" + resource.Replace("weapon3", "weapon4");
					 }

				}else if( resource.Contains("weapon") && !prefix.Contains("weapon") ){
									   weapon = "|weapon|" + resource;
				}else if( resource.Contains("body") && !prefix.Contains("body")){
									   body = "|body|" + resource;

				}else if( resource.Contains("fashion") && !prefix.Contains("fashion")){
					  				 	fashion = "|fashion|" + resource;
				}
				}else{
					Debug.Log ("No thi equipment , please check the database or the id from network!") ;
				}
				}
		 }



        // Fashion is used only when a fashion item was found. The main actor follows the shared
        // IsShowFashion setting. Other players follow their own b_showFashion, unless showFashion
        // is set, in which case bShow decides.
        bool bUseFashion = false;
        if (PlayerManager.Instance.m_uintMainActorId == player_id)
        {
            if (fashion != string.Empty)
            {
				bUseFashion = PlayerCommonDataMgr.Instance.IsShowFashion;
            }
        }
        else
        {
            if (!showFashion)
            {
                if (fashion != string.Empty)
                {
                    bUseFashion = heiye_prop.b_showFashion;
                  }
            }
            else
            {

                if (fashion != string.Empty)
                {
                    bUseFashion = bShow;
                }
            }
        }

        // With fashion, body and the other armour slots are left out and only weapons and fashion
        // stay. For example: "fighter|weapon|fighter_weapon-02|fashion|fighter_fashion-01".
        if (bUseFashion)
        {          
            prefix = prefix + weapon2 + weapon1 + weapon3 + weapon + fashion;    
        }
        else
        {
            prefix = prefix + weapon2 + weapon1 + weapon3 + weapon + body + tail + belt + center + head + shoulder;            
        }


        // Must run after the join, because it checks the finished string for parts and appends
        // defaults only where they are missing.
        prefix = CheckPlayerModelConfigData(prefix, (RoleClass)heiye_prop.career, bUseFashion);

        CharacterGenerator generator = new CharacterGenerator();
        // -1 marks the main actor. Any other player keeps its id.
        generator.PlayerID = PlayerManager.Instance.m_uintMainActorId == (int)player_id ? -1 : (int)player_id;
        generator.PrepareConfig(prefix);
        return generator;
    }


    //make sure most equipment exist , such as ,assassin has two weapone ...
    // if use fashion , the body is not checked
    // if no use fashion , check if has weapon and body
    public static string CheckPlayerModelConfigData(string final_config, RoleClass role , bool bUseFashion , bool addFightScene = false )
    {
        // The checks are substring tests on the whole string, so any segment that contains the
        // word counts. For a fighter outside a fight scene, with no fashion and an input of
        // "fighter", the result is "fighter|weapon2|fighter_weapon2-01|body|fighter_body-00".
        if (role == RoleClass.ROLE_FIGHTER)
        {
            if(!final_config.Contains ("weapon")){

				// addFightScene forces the fight-scene choice, which uses the "weapon" slot
				// instead of "weapon2".
				if(addFightScene || GlobalRuntimeDataMgr.GetInstance().IsInFightScene()){
					final_config += "|weapon|fighter_weapon-01";
				}else{
					final_config += "|weapon2|fighter_weapon2-01";}
			  }

            if (!bUseFashion && !final_config.Contains("body"))
            {
                final_config += "|body|fighter_body-00";
            }
           

        }
        else if (role == RoleClass.ROLE_ASSASSIN )
        {
			
			// In a fight scene, a missing weapon1 adds the weapon1 and weapon2 pair, and also
			// weapon3 and weapon4 when addFightScene is set. Outside a fight scene, only a missing
			// weapon3 is checked, and the weapon3 and weapon4 pair is added.
			if(GlobalRuntimeDataMgr.GetInstance().IsInFightScene() || addFightScene){
				if (!final_config.Contains("weapon1")) {
					final_config += "|weapon1|assassin_weapon1-01";
					final_config += "|weapon2|assassin_weapon2-01";

					if(addFightScene){
						final_config += "|weapon3|assassin_weapon3-01";
						final_config += "|weapon4|assassin_weapon4-01";
					}	
				}
			}else{
				if(!final_config.Contains("weapon3")){
					final_config += "|weapon3|assassin_weapon3-01";
					final_config += "|weapon4|assassin_weapon4-01";
				}	

			}



            // The default body is skipped while fashion is in use, since fashion takes the place
            // of the body.
            if (!bUseFashion && !final_config.Contains("body"))
            {
                final_config += "|body|assassin_body-00";
            }
           

        }
        else if (role == RoleClass.ROLE_MASTER)
        {
            // Any segment containing "weapon" counts as present, including numbered ones such as
            // weapon2.
            if (!final_config.Contains("weapon"))
            {
                final_config += "|weapon|master_weapon-01";
            }
            if (!bUseFashion && !final_config.Contains("body"))
            {
                final_config += "|body|master_body-00";
            }
            
        }
        return final_config;
    }
    
    
    
    
    
	public void PrepareRandomConfig()
	{
		// If availableCharacters is empty, Random.Range(0, 0) returns 0 and the list index throws.
		PrepareRandomConfig(availableCharacters[UnityEngine.Random.Range(0, availableCharacters.Count)]);
	}
	
	public void PrepareRandomConfig(string character)
	{
		// Clear runs first so that the Add calls below cannot hit duplicate keys from an earlier
		// configuration.
		currentConfiguration.Clear();
		currentCharacter = character.ToLower();
		foreach (KeyValuePair<string, List<CharacterElement>> keyValue in sortedElements[currentCharacter])
		{
			// The integer Random.Range excludes its upper bound, so this picks one valid element
			// from each category.
			currentConfiguration.Add(keyValue.Key, keyValue.Value[UnityEngine.Random.Range(0, keyValue.Value.Count)]);
		}
		UpdateAssetbundlesAlreadyDownloaded();
	}
	
	
	
	public void PrepareConfig(string config)
	{
		// The whole config is lowercased, so an element whose stored name has uppercase letters
		// can never match here.
		config = config.ToLower();
		string[] str = config.Split('|');
		currentCharacter = str[0];
		string character = currentCharacter;
		// Variants with a "2" suffix read the base character's database, while currentCharacter
		// keeps the suffix. For example, "fighter2|body|fighter_body-00" looks in
		// sortedElements["fighter"].
		if(character.Equals("fighter2")){		
			character = "fighter";
		}
		if(character.Equals("master2")){
			character = "master";
		}
		if(character.Equals("assassin2")){
			character = "assassin";
		}

		currentConfiguration = new Dictionary<string, CharacterElement>();
		
		// Segments are read as pairs. A trailing category without an element name makes
		// str[index++] run past the end and throw.
		int index = 1;
		while (index < str.Length)
		{
			string catagory = str[index++];
			string elementName = str[index++];
			CharacterElement element = null;
			// An unknown category throws KeyNotFoundException here. An unknown element name is
			// only logged and skipped.
			foreach (CharacterElement e in sortedElements[character][catagory])
			{
				if (e.name != elementName)
				{
					continue;
				}
				element = e;
				break;
			}
			if (element == null)
			{
				Debug.LogError("cant find element asset=" + elementName);
				continue;
			}
			// When a category appears more than once, the first match is kept.
			if (!currentConfiguration.ContainsKey(catagory))
			{
				currentConfiguration.Add(catagory, element);
			}
		}
		UpdateAssetbundlesAlreadyDownloaded();
	}
	
	/// <summary>
	/// This is the inverse of PrepareConfig, so feeding the result back to PrepareConfig rebuilds
	/// the same configuration.
	/// </summary>
	public string GetConfig()
	{
		string str = currentCharacter;
		foreach (KeyValuePair<string, CharacterElement> key in currentConfiguration)
		{
			str = str + "|" + key.Key + "|" + key.Value.name;
		}
		return str;
	}
	
	public void ChangeCharacter(bool next)
	{
		string newCharacter = null;
		// The list is searched with wraparound, so next on the last entry returns the first. If
		// currentCharacter is not in the list, for example "fighter2", newCharacter stays null and
		// PrepareRandomConfig throws.
		for (int i = 0; i < availableCharacters.Count; i++)
		{
			if (availableCharacters[i] != currentCharacter)
			{
				continue;
			}
			if (next)
			{
				newCharacter = i < availableCharacters.Count - 1 ? availableCharacters[i + 1] : availableCharacters[0];
			}
			else
			{
				newCharacter = i > 0 ? availableCharacters[i - 1] : availableCharacters[availableCharacters.Count - 1];
			}
			break;
		}
		PrepareRandomConfig(newCharacter);
	}
	
	public void ChangeElement(string catagory, bool next)
	{
		// The new element is found by reference. If the category is not in currentConfiguration,
		// the indexer throws. If the current element is not in the list, null is stored.
		List<CharacterElement> currentCatagory = sortedElements[currentCharacter][catagory];
		CharacterElement newElement = null;
		for (int i = 0; i < currentCatagory.Count; i++)
		{
			if (currentCatagory[i] != currentConfiguration[catagory])
			{
				continue;
			}
			if (next)
			{
				newElement = i < currentCatagory.Count - 1 ? currentCatagory[i + 1] : currentCatagory[0];
			}
			else
			{
				newElement = i > 0 ? currentCatagory[i - 1] : currentCatagory[currentCatagory.Count - 1];
			}
			break;
		}
		currentConfiguration[catagory] = newElement;
		UpdateAssetbundlesAlreadyDownloaded();
	}
	
	public void ChangeElementByName(string catagory, string elementName)
	{
		List<CharacterElement> currentCatagory = sortedElements[currentCharacter][catagory];
		// An empty name removes the category. A name that matches nothing stores null, which later
		// breaks ConfigReady and Generate. The category lookup in sortedElements runs first, so an
		// unknown category throws even when removing.
		if (elementName == string.Empty)
		{
			currentConfiguration.Remove(catagory);
		}
		else
		{
			CharacterElement newElement = null;
			for (int i = 0; i < currentCatagory.Count; i++)
			{
				if (currentCatagory[i].name == elementName)
				{
					newElement = currentCatagory[i];
					break;
				}
			}
			currentConfiguration[catagory] = newElement;
		}
		UpdateAssetbundlesAlreadyDownloaded();
	}
	
    /// <summary>
    /// Load requests only log when they complete. Readiness is checked by polling
    /// CheckAssetDataCanUse.
    /// </summary>
    private static void getAssetDataCallback(AssetData data)
    {
        Debug.Log("get assetdata over:" + data.m_strAssetPath);
    }

    /// <summary>
    /// The element databases for the three roles. ReadyToUse requests and reads them in this order.
    /// </summary>
    static string[] m_lstCharacterDatabase =
    {
        "Assassin/CharacterElementDatabase",
        "Master/CharacterElementDatabase",
        "Fighter/CharacterElementDatabase"
    };


	/// <summary>
	/// Meant to be polled. The first read issues the requests. It returns false while any bundle
	/// cannot be used yet, builds sortedElements exactly once, and returns true at once from then
	/// on.
	/// </summary>
	public static bool ReadyToUse
	{
		get{
			if (!m_bLoadDataBase)
			{
                m_bLoadDataBase = true;
                foreach (string m_strDBPath in m_lstCharacterDatabase)
                {
                    AssetMgr.Instance.GetAssetData(AssetType.ASSETBUNDLE, m_strDBPath, getAssetDataCallback);
                  
                }
		}
		
			
			if (sortedElements != null)
			{
				return true;
			}

            foreach (string m_strDBPath in m_lstCharacterDatabase)
            {
                if (!AssetMgr.Instance.CheckAssetDataCanUse(AssetType.ASSETBUNDLE, m_strDBPath))
                {
                    return false;
                }
            }

		sortedElements = new Dictionary<string, Dictionary<string, List<CharacterElement>>>();

            foreach (string m_strDBPath in m_lstCharacterDatabase)
            {

                // An asset that passed the usability check but comes back null is logged and
                // skipped, which leaves that role out of the tables.
                AssetData asset = AssetMgr.Instance.GetLoadOverAssetData(AssetType.ASSETBUNDLE, m_strDBPath);
                if (asset == null)
                {
                    Debug.LogError("AssetData is null:" + m_strDBPath);
                    continue;
                }

                // The bundle's main asset must be a CharacterElementHolder, otherwise the cast
                // throws.
                CharacterElementHolder elementHolder = (CharacterElementHolder)asset.m_bundleLoadedAsset.mainAsset;

                foreach (CharacterElement element in elementHolder.content)
                {
                    // For "fighter_body-00.assetbundle", the character is "fighter" and the
                    // category is "body". The ".assetbundle" removal matters only for names with
                    // no '-'.
                    string[] tagetValue = element.bundleName.Split('_');
                    string character = tagetValue[0];
                    string catagory = tagetValue[1].Split('-')[0].Replace(".assetbundle", string.Empty);
                    if (!availableCharacters.Contains(character))
                    {
                        availableCharacters.Add(character);
                    }
                    if (!sortedElements.ContainsKey(character))
                    {
                        sortedElements.Add(character, new Dictionary<string, List<CharacterElement>>());
                    }
                    if (!sortedElements[character].ContainsKey(catagory))
                    {
                        sortedElements[character].Add(catagory, new List<CharacterElement>());
                    }
                    sortedElements[character][catagory].Add(element);
                }
            }




		
			return true;
		}
	}
	
	public float CurrentConfigProgress
	{
		get{
			// The count includes one extra for the character base. It returns 1 only when
			// assetbundlesAlreadyDownloaded equals that count, and 0 in every other case.
			float count = currentConfiguration.Count + 1;
			float loadingCount = count - assetbundlesAlreadyDownloaded;
			if (loadingCount == 0)
			{
				return 1;
			}
			float progrsss = 0;
			return progrsss;
		}
	}
	
	public bool ConfigReady
	{
		get{
			// Each poll moves one step further and returns false until that step is done. The
			// order is: request the base bundle, wait until the bundle can be used, start the
			// async "characterbase" load, wait for it, then wait on every element.
			startLoadCharacterBase();
            string lstrLoadName = getLoadName();
            if (!AssetMgr.Instance.CheckAssetDataCanUse(AssetType.ASSETBUNDLE, lstrLoadName))
            {
                return false;
            }

            AssetData lAssetData = AssetMgr.Instance.GetLoadOverAssetData(AssetType.ASSETBUNDLE,lstrLoadName);
            if (lAssetData == null)
            {
                Debug.LogError("IsLoaded getAssetData is null:" + lstrLoadName);
                return false;
            }

            // characterBaseRequests is static and keyed by currentCharacter, so instances of the
            // same character share one load request.
            if (!characterBaseRequests.ContainsKey(currentCharacter))
            {
                characterBaseRequests.Add(currentCharacter, lAssetData.m_bundleLoadedAsset.LoadAsync("characterbase", typeof(GameObject)));
			}
            if (!characterBaseRequests[currentCharacter].isDone)
			{
				return false;
			}
			foreach (CharacterElement element in currentConfiguration.Values)
			{
				if (!element.IsLoaded)
				{
					return false;
				}
			}
			return true;
		}
	}
	
	public GameObject Generate()
	{
		// ConfigReady must have returned true first, otherwise the request is missing or its asset
		// is still null.
		GameObject resultCharacter = (GameObject)GameObject.Instantiate(characterBaseRequests [currentCharacter].asset);
		
		resultCharacter.name = currentCharacter;
		// The new character is reset to the origin with no rotation, and gets a
		// PlayerModelController before its parts are attached.
		resultCharacter.transform.position = new Vector3(0, 0, 0);
		resultCharacter.transform.rotation = Quaternion.identity;
		resultCharacter.AddComponent<PlayerModelController>();
		
		return Generate(resultCharacter);
	}
	
	public GameObject GenerateUIModel()
	{
		// Unlike Generate, no transform reset is done and no controller is added.
		GameObject characterBase = (GameObject)GameObject.Instantiate(characterBaseRequests [currentCharacter].asset);
		
		characterBase.name = currentCharacter;
		
		return GenerateUIModel(characterBase);
	}
	
	
	public GameObject GenerateUIModel(GameObject root)
	{
		// Non-weapon skinned parts are merged into the root's own SkinnedMeshRenderer. Skinned
		// weapons stay separate, parented to root. Hang-point meshes are attached to named bones.
		List<CombineInstance> combine = new List<CombineInstance>();
		List<Material> materials = new List<Material>();
		List<Transform> bones = new List<Transform>();
		Transform[] tempTransforms = root.GetComponentsInChildren<Transform>();

		foreach (CharacterElement element in currentConfiguration.Values)
		{
			if (!element.b_HangPointObject)
			{
				SkinnedMeshRenderer smr = element.GetSkinnedMeshRenderer();
				if (element.name.Contains("weapon"))
				{
					smr.transform.parent = root.transform;
					smr.name = element.name;
					// Bones are matched by name against root's hierarchy. A name with no match is
					// dropped, which shortens the bones array.
					List<Transform> weaponbones = new List<Transform>();
					foreach (string boneName in element.GetBoneNames())
					{
						foreach (Transform b in tempTransforms)
						{
							if (b.name != boneName)
							{
								continue;
							}
							weaponbones.Add(b);
							break;
						}
					}
					smr.bones = weaponbones.ToArray();
				}
				else
				{
					
					// One material is added per submesh, in order. CombineMeshes is later called
					// with mergeSubMeshes false, which keeps each submesh separate so that its
					// index lines up with this list.
					materials.AddRange(smr.materials);
					for (int i = 0; i < smr.sharedMesh.subMeshCount; i++)
					{
						CombineInstance ci = new CombineInstance();
						ci.mesh = smr.sharedMesh;
						ci.subMeshIndex = i;
						combine.Add(ci);
					}
					foreach (string boneName in element.GetBoneNames())
					{
						foreach (Transform b in tempTransforms)
						{
							if (b.name != boneName)
							{
								continue;
							}
							bones.Add(b);
							break;
						}
					}
					// Destroy is deferred to the end of the frame. The meshes are already captured
					// in combine.
					UnityEngine.Object.Destroy(smr.gameObject);
				}
			}
			else
			{
				MeshRenderer o = element.GetMeshRenderer();
				if (element.GetBoneNames().Length == 1)
				{
					foreach (Transform t in tempTransforms)
					{
						if (t.name != element.GetBoneNames() [0])
						{
							continue;
						}
						o.transform.parent = t;
						break;
					}
				}
				else
				{
					// For two-bone hang points, the role is taken from root.name. Fighters use the
					// first bone and its offsets, while masters use the second. With no break, the
					// last transform matching the name wins.
					if (root.name.Contains("fighter"))
					{
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [0])
							{
								continue;
							}
							o.transform.parent = t;
							o.transform.localPosition = element.GetFirstPos();
							o.transform.localEulerAngles = element.GetFirstRot();
						}
					}
					else if (root.name.Contains("master"))
					{
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [1])
							{
								continue;
							}
							o.transform.parent = t;
							o.transform.localPosition = element.GetSecondPos();
							o.transform.localEulerAngles = element.GetSecondRot();
							break;
						}
					}
					else if (root.name.Contains("assassin"))
					{
						// Assassins attach to both bones: the second bone with the second pose,
						// then the first bone with the first pose.
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [1])
							{
								continue;
							}
							o.transform.parent = t;
							o.transform.localPosition = element.GetSecondPos();
							o.transform.localEulerAngles = element.GetSecondRot();
							break;
						}
						MeshRenderer r = element.GetMeshRenderer();
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [0])
							{
								continue;
							}
							r.transform.parent = t;
							r.transform.localPosition = element.GetFirstPos();
							r.transform.localEulerAngles = element.GetFirstRot();
							
						}
					}
					else 
					{
						Debug.LogError("No This Role , Check Again !");
					}
				}
			}
		}
		
	
		// Root must carry a SkinnedMeshRenderer, otherwise this is null. Since useMatrices is
		// false, vertices are combined without transforms. The bones of all merged parts are
		// joined in element order.
		SkinnedMeshRenderer rootSmr = root.GetComponent<SkinnedMeshRenderer>();
		rootSmr.sharedMesh = new Mesh();
		rootSmr.sharedMesh.CombineMeshes(combine.ToArray(), false, false);		
		

		rootSmr.bones = bones.ToArray();
		rootSmr.materials = materials.ToArray();
		return root;
	}
	
	public GameObject Generate(GameObject root)
	{
		// Unlike GenerateUIModel, every skinned part keeps its own renderer and is reparented
		// under root. Only its bones and root bone are remapped onto root's skeleton by name.
		List<CombineInstance> combine = new List<CombineInstance>();
		List<Material> materials = new List<Material>();
		List<Transform> bones = new List<Transform>();
		Transform[] tempTransforms = root.GetComponentsInChildren<Transform>();
		Transform rootBone = null;
		
		foreach (CharacterElement element in currentConfiguration.Values)
		{
			if (!element.b_HangPointObject)
			{
				SkinnedMeshRenderer smr = element.GetSkinnedMeshRenderer();
				// Inactive parts are switched on so that they render once attached.
				if (!smr.gameObject.activeSelf)
				{
					smr.gameObject.SetActive(true);
				}
				smr.name = element.name;
				materials.AddRange(smr.materials);
	
				Debug.Log("蒙皮装备名称： " + element.name + " active :" + smr.gameObject.activeSelf);
				
				for (int i = 0; i < smr.sharedMesh.subMeshCount; i++)
				{
					CombineInstance ci = new CombineInstance();
					ci.mesh = smr.sharedMesh;
					ci.subMeshIndex = i;
					combine.Add(ci);
				}
				foreach (string boneName in element.GetBoneNames())
				{
					foreach (Transform b in tempTransforms)
					{
						if (b.name != boneName)
						{
							continue;
						}
						bones.Add(b);
						break;
					}
					
				}
				// If no transform matches, rootBone keeps the value found for the previous
				// element, which is null for the first one.
				foreach (Transform t in tempTransforms)
				{
					if (t.name == element.GetRootBoneName())
					{
						rootBone = t;
						break;
					}
				}
				smr.gameObject.transform.parent = root.transform;
				smr.bones = bones.ToArray();
				smr.rootBone = rootBone;
				// ToArray has already copied the list, so clearing it is safe. Without the clear,
				// the next part would inherit these bones.
				bones.Clear();
			}
			else
			{
				MeshRenderer mesh = element.GetMeshRenderer();
				if (element.GetBoneNames().Length == 1)
				{
					foreach (Transform t in tempTransforms)
					{
						if (t.name != element.GetBoneNames() [0])
						{
							continue;
						}
						mesh.transform.parent = t;
						break;
					}
				}
				else
				{
					// Hang-point parts whose bundle name contains "weapon" get a Weapon component.
					if (element.bundleName.Contains("weapon"))
					{
						mesh.gameObject.AddComponent<Weapon>();
					}
					
				
					// In a fight scene, the part goes on the first bone with no offset, and the
					// last transform matching the name wins. Elsewhere, it goes on the second bone
					// with the second pose.
					if(GlobalRuntimeDataMgr.GetInstance().IsInFightScene()){
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [0])
							{
								continue;
							}
							mesh.transform.parent = t;		
						}
					}else{
						foreach (Transform t in tempTransforms)
						{
							if (t.name != element.GetBoneNames() [1])
							{
								continue;
							}
							mesh.transform.parent = t;
							mesh.transform.localPosition = element.GetSecondPos();
							mesh.transform.localEulerAngles = element.GetSecondRot();
						
							break;
							}
					}
				}
			}
		}
		
		
		
		return root;
	}



	#region shared
	void UpdateAssetbundlesAlreadyDownloaded()
	{
	}
	
	
	
	
	
	
	//all platforms read the bundles from the streaming assets folder
	public static string AssetbundleBaseURL
	{
		get{
			if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				return "file://" + Application.streamingAssetsPath + "/Assetbundles/Windows/Charactors/";
			}
			else if (Application.platform == RuntimePlatform.Android)
			{
				return Application.streamingAssetsPath + "/Assetbundles/Android/Charactors/";
			}
			else if ( Application.platform == RuntimePlatform.IPhonePlayer )
			{
				return "file://" + Application.streamingAssetsPath + "/Assetbundles/IOS/Charactors/";
            }
            else
            {
                Debug.LogError("No this platform , Check again !");
                return "file://" + Application.streamingAssetsPath + "/Assetbundles/Windows/Charactors/";
            }
        
		}
	}
	
	
	
	
	
	private string getLoadName()
	{
		// For example, "fighter2" gives "Fighter/fighter2_characterbase". The checks run in the
		// order fighter, master, assassin, and a name matching none of them gets no folder.
		string lstrPrefix = string.Empty;
		if (currentCharacter.ToLower().Contains("fighter"))
		{
			lstrPrefix = "Fighter/";
		}
		else if (currentCharacter.ToLower().Contains("master"))
		{
			lstrPrefix = "Master/";
		}
		else if (currentCharacter.ToLower().Contains("assassin"))
		{
			lstrPrefix = "Assassin/";
		}
		
		return lstrPrefix + currentCharacter + "_characterbase";
	}

	#endregion
	
	#region static
	
	/// <summary>
	/// Filled by ReadyToUse in the order characters first appear in the databases, which sets the
	/// cycling order of ChangeCharacter.
	/// </summary>
	static List<string> availableCharacters = new List<string>();
	
	
	
	
	/// <summary>
	/// Only the presence of a key matters: it records that this character's base bundle was already
	/// requested.
	/// </summary>
	static Dictionary<string, bool> characterBaseIsLoad = new Dictionary<string, bool>();
	static Dictionary<string, AssetBundleRequest> characterBaseRequests = new Dictionary<string, AssetBundleRequest>();
	
    private void startLoadCharacterBase()
    {
        // Issues at most one request per character name for the whole process.
        if (!characterBaseIsLoad.ContainsKey(currentCharacter))
        {
            string lstrLoadName = getLoadName();
            AssetMgr.Instance.GetAssetData(AssetType.ASSETBUNDLE, lstrLoadName, getAssetDataCallback);
            characterBaseIsLoad.Add(currentCharacter, true);

        }
    }
	
	#endregion
	private void CombineToOneSkinnedMesh (GameObject root)
	{
		// Merges every non-weapon skinned renderer under root into a single new renderer that has
		// one packed texture and one material.
		SkinnedMeshRenderer[] smr = root.GetComponentsInChildren<SkinnedMeshRenderer> ();
		List<Transform> bones = new List<Transform> ();
		List<BoneWeight> weights = new List<BoneWeight> ();
		List<CombineInstance> combine = new List<CombineInstance> ();
		List<Texture2D> textures = new List<Texture2D> ();
		int subMeshAccount = 0;
		for (int i = 0; i < smr.Length; ++i) {
			if (smr [i].name.Contains ("weapon")) {
				continue;
			}
			subMeshAccount += smr [i].sharedMesh.subMeshCount;
		}
		// The shader is taken from the first renderer, even when that renderer is a weapon.
		Shader shader = smr [0].material.shader;
		Transform rootBone = null;
		Dictionary<string, int> boneDic = new Dictionary<string, int> ();
		List<Matrix4x4> bindPoses = new List<Matrix4x4> ();
		int[] textureSize = new int[subMeshAccount];
		int textureIndex = 0;
		for (int i = 0; i < smr.Length; ++i) {
			if (smr [i].name.Contains ("weapon")) {
				continue;
			}
			
			SkinnedMeshRenderer smri = smr [i];
			for (int j = 0; j < smri.bones.Length; ++j) {
				// Bones are de-duplicated by reference but indexed by name. Two distinct bones
				// with the same name make boneDic.Add throw.
				if (!bones.Contains (smri.bones [j])) {
					bones.Add (smri.bones [j]);
					boneDic.Add (smri.bones [j].name, bones.Count - 1);
				}
			}
			// The root bone is replaced whenever the current one lies below the candidate, so the
			// highest one found is kept.
			if (null == rootBone || rootBone.IsChildOf (smri.rootBone)) {
				rootBone = smri.rootBone;
			}
			foreach (BoneWeight w in smri.sharedMesh.boneWeights) {
				BoneWeight ori = w;
				// Each weight's index is converted from the renderer's local bone list into the
				// merged list, found through the bone's name.
				ori.boneIndex0 = boneDic [smri.bones [ori.boneIndex0].name];
				ori.boneIndex1 = boneDic [smri.bones [ori.boneIndex1].name];
				ori.boneIndex2 = boneDic [smri.bones [ori.boneIndex2].name];
				ori.boneIndex3 = boneDic [smri.bones [ori.boneIndex3].name];
				weights.Add (ori);
			}
			if (smri.material.mainTexture != null) {
				textures.Add (smr [i].renderer.material.mainTexture as Texture2D);
			}
			CombineInstance ci = new CombineInstance ();
			ci.mesh = smri.sharedMesh;
			ci.transform = smr [i].transform.localToWorldMatrix;
			combine.Add (ci);
			// Vertex counts are stored per renderer and used later to choose which atlas rectangle
			// each vertex maps into.
			textureSize [textureIndex++] = ci.mesh.vertexCount;
			// DestroyImmediate takes the source renderer out at once. Its mesh is already held in
			// combine.
			UnityEngine.Object.DestroyImmediate (smr [i].gameObject);
			
		}
		for (int i = 0; i < bones.Count; ++i) {
			// The bind pose maps root space into each bone's local space, so the merged mesh skins
			// relative to root.
			bindPoses.Add (bones [i].worldToLocalMatrix * root.transform.localToWorldMatrix);
		}
		SkinnedMeshRenderer skinnedMeshRenderer = root.AddComponent<SkinnedMeshRenderer> ();
		skinnedMeshRenderer.sharedMesh = new Mesh ();
		// Submeshes are merged into one and local-to-world matrices are applied, which puts every
		// part into one vertex space.
		skinnedMeshRenderer.sharedMesh.CombineMeshes (combine.ToArray (), true, true);
		Texture2D skinnedMeshTexture2D = new Texture2D (128, 128);
		// The 128x128 texture is the starting size for PackTextures, which grows it as needed. The
		// rects come back in the same order as the textures.
		Rect[] rect = skinnedMeshTexture2D.PackTextures (textures.ToArray (), 0);
		Vector2[] uvs = skinnedMeshRenderer.sharedMesh.uv;
		
		Vector2[] uvsOrg = new Vector2[uvs.Length];
		int textureIndex2 = 0;
		int lastOffset = 0;
		for (int i = 0; i < uvsOrg.Length; i++) {
			uvsOrg [i].x = Mathf.Lerp (rect [textureIndex2].xMin, rect [textureIndex2].xMax, uvs [i].x);
			uvsOrg [i].y = Mathf.Lerp (rect [textureIndex2].yMin, rect [textureIndex2].yMax, uvs [i].y);		
			// This walks vertex ranges. With vertex counts [100, 50], vertices 0–99 map into rect
			// 0, the switch happens at i=99, and vertices 100–149 map into rect 1.
			if (i >= textureSize [textureIndex2] + lastOffset - 1) {				
				textureIndex2++;			
				lastOffset += textureSize [textureIndex2 - 1];}
			
		}			     
		Material material = new Material (shader);
		material.mainTexture = skinnedMeshTexture2D;
		skinnedMeshRenderer.sharedMesh.uv = uvsOrg;
		skinnedMeshRenderer.sharedMaterial = material;
		skinnedMeshRenderer.bones = bones.ToArray ();
		skinnedMeshRenderer.sharedMesh.bindposes = bindPoses.ToArray ();
		skinnedMeshRenderer.sharedMesh.boneWeights = weights.ToArray ();
		skinnedMeshRenderer.rootBone = rootBone;
		skinnedMeshRenderer.sharedMesh.RecalculateBounds ();
	}
	public int GetBoneIndex (List<Transform> bones, Transform bone)
	{
		// A linear search by reference that returns -1 when the bone is absent.
		for (int i=0; i<bones.Count; i++) {
			if (bone == bones [i]) {
				return i;
			}
			
		}
		return -1;
	}
	public static GameObject GetCharacterMeshByName (string name)
	{
		
		return null;
	}


	
}
