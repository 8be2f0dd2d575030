/*
 * Wujiang derives from General and adds no members of its own.
 */
using UnityEngine;

public class Wujiang: General {


}
