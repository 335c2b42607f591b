/*
 * Reads the saved progress count under "lc" at start and activates the first that-many of the ten
 * assigned objects, leaving the rest as they were.
 */
using UnityEngine;

public class levelp : MonoBehaviour {
private int lev;
public GameObject l1;
public GameObject l2;
public GameObject l3;
public GameObject l4;
public GameObject l5;
public GameObject l6;
public GameObject l7;
public GameObject l8;
public GameObject l9;
public GameObject l10;

public void Start() {
// A missing key reads as 0, so nothing is activated; a value of 3 turns on l1, l2 and l3, and
// anything above 10 turns on all ten.
lev = PlayerPrefs.GetInt("lc");
if(lev >= 1){ l1.active = true;}
if(lev >= 2){ l2.active = true;}
if(lev >= 3){ l3.active = true;}
if(lev >= 4){ l4.active = true;}
if(lev >= 5){ l5.active = true;}
if(lev >= 6){ l6.active = true;}
if(lev >= 7){ l7.active = true;}
if(lev >= 8){ l8.active = true;}
if(lev >= 9){ l9.active = true;}
if(lev >= 10){ l10.active = true;}
}
}
