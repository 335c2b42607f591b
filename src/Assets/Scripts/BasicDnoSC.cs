/*
 * Runs one building lot on a grid: a click spends shared resources to choose a building type, and
 * each frame the lot spawns that building's model and produces, consumes or decays resources.
 * OnMouseUp only checks costs, deducts them and sets sid. Update then spawns a copy of the
 * matching template under /builds the first time it sees that sid, using buildb as the "already
 * spawned" flag, and runs that type's timers every frame after. Every lot shares the sb resource
 * store, so one lot's output, upkeep or refund changes what every other lot can afford. Demolition
 * goes through id 1000: the click sets it, and the next Update refunds resources and resets the
 * lot to empty.
 */
using UnityEngine;

[System.Serializable]
public class BasicDnoSC : MonoBehaviour
{
	/// <summary>
	/// Model spawned for the current sid. It is named after this object, so later code finds it
	/// again by root path rather than through this reference.
	/// </summary>
	private GameObject dom;
	/// <summary>
	/// Build selector: bd must be true for a click to do anything, and its id is copied into id on
	/// each such click.
	/// </summary>
	public build bsc;
	/// <summary>
	/// Last selected build type; 1000 means demolish, which Update acts on and then clears to 0.
	/// </summary>
	public int id;
	/// <summary>
	/// Building type on this lot; 0 is empty, 666 is a ruin and 777 has no model. Every Update
	/// branch and every refund keys on this value.
	/// </summary>
	public int sid;
	public int pov;
	/// <summary>
	/// Per-building level: the resident count for housing types, or the output multiplier for
	/// producers, where it is recomputed from sb.jitel.
	/// </summary>
	public int sost;
	/// <summary>
	/// True once the model for the current sid has been spawned. Clearing it makes the next Update
	/// run that sid's spawn step again.
	/// </summary>
	public bool buildb;
	/// <summary>
	/// Height offsets added to this lot's y position when a model is placed, one field per building
	/// type.
	/// </summary>
	public scanvis visot;
	/// <summary>
	/// Shared resource store read and written by every lot.
	/// </summary>
	public sbor sb;
	private string sn;
	/// <summary>
	/// Seconds toward the 30-second food check for housing types.
	/// </summary>
	private float timeph;
	private GameObject objd;
	private int nom;
	private GameObject objb;
	private float time;
	private float td;
	/// <summary>
	/// Seconds until the next upkeep roll; it starts at 60 and is then redrawn as an int in 55..64.
	/// </summary>
	private float rt=60;
	private int r1;
	/// <summary>
	/// Display text for this lot: the resident count for housing, or "x" plus the multiplier for
	/// producers.
	/// </summary>
	public string sostn;
	public virtual void  Start (){
		// The object's name must parse as an int, or int.Parse throws here; the same name is also
		// the key used to find the spawned model.
		nom=int.Parse(this.name);
	}

	//==============================================
	public virtual void  OnMouseUp (){
		if(bsc.bd==true){
			id=bsc.id;
			// Demolish (1000) is stored in id but handled in Update, so it skips every purchase
			// check.
			if(id!=1000){
				// Only an empty lot can be built on; an occupied lot has to be demolished first.
				if(sid==0){
					//robot
					if(id==1){
						if(sb.cobla>=1){
							sb.cobla=(sb.cobla-1);
							sid=1;
						}
					}
					//wood mine
					if(id==2){
						if(sb.derevo>=10){
							sid=2;
							sb.derevo=(sb.derevo-10);
						}
					}
					//wood factory
					if(id==3){
						if(sb.derevo>=5){
							sid=3;
							sb.derevo=(sb.derevo-5);
						}
					}
					//water build
					if(id==4){
						if(sb.derevo>=10){
							sid=4;
							sb.derevo=(sb.derevo-10);
						}
					}
					//ferma whith psheno
					if(id==5){
						if(sb.derevo>=20){
							if(sb.psheno>=16){
								sid=5;
								sb.derevo=(sb.derevo-20);
								sb.psheno=(sb.psheno-16);

							}
						}
					}
					//sawmill
					//======
					if(id==10){
						// At least 32 jitel is required, but only derevo is deducted.
						if(sb.derevo>= 20){
							if(sb.jitel>=32){
								sid=10;
								sb.derevo=(sb.derevo-20);
							}
						}
					}
					//palace
					if(id==444){
						if(sb.cobla>=3000){
							if(sb.derevo>=1000){
								// dh limits the shared store to one palace at a time; refunding a
								// palace in Update sets it back to 0.
								if(sb.dh==0){
								sid=444;
								sb.cobla=(sb.cobla-3000);
								sb.derevo=(sb.derevo-1000);
								sb.dh=1;
								}
							}
						}
					}
					//clin that burns money
					if(id==14){
						if(sb.iron>=32){
							// Uses strict greater-than, so holding exactly 128 cobla is not
							// enough; ids 15, 16 and 101 apply the same rule to their second
							// resource.
							if(sb.cobla>128){
								sid=14;
								sb.cobla=sb.cobla-128;
								sb.iron=sb.iron-32;
							}
						}
					}
//*****
					//glass mine to chizh
					if(id==15){
						if(sb.glass>=32){
							if(sb.derevo>80){
								sid=15;
								sb.derevo=sb.derevo -80;
								sb.glass=sb.glass-32;
							}
						}
					}
					//glas mater
					if(id==16){
						if(sb.glass>=32){
							if(sb.cobla>256){
								sid=16;
								sb.cobla=sb.cobla-256;
								sb.glass=sb.glass-32;
							}
						}
					}
					//chemistry live
					if(id==101){
						if(sb.lat>=16){
							if(sb.iron>16){
								sid=101;
								sb.lat=sb.lat-16;
								sb.iron=sb.iron-16;
							}
						}
					}
					//recurs bor
					if(id==102){
						if(sb.derevo>=32){
							sid=102;
							sb.derevo=sb.derevo-32;
						}
					}
					//bloomer
					if(id==103){
						if(sb.derevo>=8){
							if(sb.cobla>=16){
								sid=103;
								sb.derevo=sb.derevo-8;
								sb.cobla=sb.cobla-16;
							}
						}
					}
					//mno,gause
					if(id==17){
						if(sb.lat>=32)
						{
							if(sb.cobla>=256)
							{
								sid=17;
								sb.lat=sb.lat-32;
								sb.cobla=sb.cobla-256;
							}
						}
					}
					// Costs 40 iron and 32 mex; ids 105 and 106 follow with their own pairs of
					// costs.
					if(id==104){
						if(sb.iron>=40){
							if(sb.mex>=32){
								sid=104;
								sb.mex=sb.mex-32;
								sb.iron=sb.iron-40;
							}
						}
					}
					if(id==105){
						if(sb.lat>=32){
						if(sb.derevo>=128){
							sid=105;
							sb.derevo=sb.derevo-128;
							sb.lat=sb.lat-32;
						}
						}
					}
						if(id==106){
							if(sb.iron>=90){
								if(sb.mex>=64){
									sid=106;
									sb.mex=sb.mex-64;
									sb.iron=sb.iron-90;
								}
							}
						}
				}
			}
		}
	}
	//================================================================
	//***************************************************	
	public virtual void  Update (){
		// --------------------------------******************************роботы********************
//--------------------------------******************************эльфы********************
		if(sid==1){
			if(!buildb){
				// Finds the template by root path; the scene must have /builds/id1, or Instantiate
				// receives null.
				objb=GameObject.Find("/builds/id1");

				// Copies the template onto this lot, raised by the per-type height offset.
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id1,transform.position.z), Quaternion.identity);

				// Giving the copy this lot's name lets demolish and upgrade code later find it
				// with GameObject.Find("/"+name).
				dom.name=this.name;

				buildb=true;
			}
			//================
			if(buildb){}
		}
		//--------------------------------******************************woodmine********************
		if(sid==2){
			if(!buildb){
				objb=GameObject.Find("/builds/id2");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id2,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				// Housing gains one resident every 10 seconds up to 8, and each resident also adds
				// one to the shared jitel.
				if(sost<8){
				if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sost=sost+1;
						sb.jitel=(sb.jitel+1);
						time=0;
					}
				}
//===================
				if(timeph<30) timeph+=Time.deltaTime;
				// Every 30 seconds residents eat sost/2 psheno. For example, 7 residents eat 3.
				if(timeph>=30){
					if(sb.psheno>=(sost/2)){
						sb.psheno=sb.psheno-(sost/2);
					}else{
						// When food runs short, three quarters of the residents leave and jitel
						// loses the same number. With sost 8 and 3 psheno, jitel drops by 6 and
						// sost becomes 2.
						sb.jitel=sb.jitel-(sost-sost/4);
						sost=sost/4;
					}
//============================
					timeph=0;
				}
//================================
				sostn=string.Empty+sost;
				
			}
		}
		//--------------------------------******************************woodfactuvri********************
		if(sid==3){
			if(!buildb){
				objb=GameObject.Find("/builds/id3");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id3,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<4){
					// The production interval shrinks as jitel grows. With jitel 0 it is 40/0.1 =
					// 400 seconds per +2 derevo.
					if(time<40/((sb.jitel/10)+0.1f)) time+=Time.deltaTime;
					if(time>=40/((sb.jitel/10)+0.1f)){
						sb.derevo=sb.derevo+2;
						time=0;
					}
						// Inverting the interval gives back roughly jitel/10, so sost tracks the
						// worker-based multiplier. With jitel 0 the result is near 0 and truncates
						// to 0.
						sost= (int)(40/(40/((sb.jitel/10)+0.1f))-0.1f);
						sostn="x"+(40/(40/((sb.jitel/10)+0.1f))-0.1f);	
				}
				// Once sost reaches 4, the first branch no longer runs, so the rate stays at one
				// tick per 10 seconds even if jitel later falls.
				if(sost>=4){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.derevo=sb.derevo+2;
						time=0;
					}
					sost=4;
					sostn="x4";
				}
			}	
		}
		//--------------------------------******************************water mine********************
		if(sid==4){
			if(!buildb){
				objb=GameObject.Find("/builds/id4");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id4,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				// Produces a flat 8 psheno every 30 seconds, with no dependence on jitel.
				if(time<30) time+=Time.deltaTime;
				if(time>=30){
					sb.psheno=sb.psheno+8;
					time=0;
				}
				sostn="x1";
			}
		}
		//--------------------------------******************************psheno********************
		if(sid==5){
			if(!buildb){
				objb=GameObject.Find("/builds/id5");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id5,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<6){
					// Same scheme as the derevo producer but scaled by jitel/32: with jitel 0, +16
					// cobla comes every 600 seconds, and the level is capped at 6.
					if(time<60/((sb.jitel/32)+0.1f)) time+=Time.deltaTime;
					if(time>=60/((sb.jitel/32)+0.1f)){
						sb.cobla=sb.cobla+16;
						time=0;
					}
					sost= (int)(60/(60/((sb.jitel/32)+0.1f))-0.1f);
					sostn="x"+(60/(60/((sb.jitel/32)+0.1f))-0.1f);	
				}
				if(sost>=6){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.cobla=sb.cobla+16;
						time=0;
					}
					sost=6;
					sostn="x6";
				}
			}	
		}
		//--------------------------------******************************hpalm********************
		if(sid==10){
			if(!buildb){
				objb=GameObject.Find("/builds/id10");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id10,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				// Fixed output of 16 psheno every 30 seconds.
				if(time<30) time+=Time.deltaTime;
					if(time>=30){
						sb.psheno=sb.psheno+16;
						time=0;
					}
					sostn="x2";
			}
		}
		//--------------------------------******************************woodmine1********************
		if(sid==11){
			if(!buildb){
				// This lot is renamed "delno" for the lookup so that Find("/"+sn) cannot return
				// the lot itself. It then reaches the earlier model, which is destroyed before the
				// new one is spawned.
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;

				objb=GameObject.Find("/builds/id11");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id11,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				// sost is not reset on this spawn, so an existing resident count carries over into
				// the larger cap of 16.
				if(sost<16){
				if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sost=sost+1;
						sb.jitel=(sb.jitel+1);
						time=0;
					}
				}
//===================
				if(timeph<30) timeph+=Time.deltaTime;
				if(timeph>=30){
					if(sb.psheno>=(sost/2)){
						sb.psheno=sb.psheno-(sost/2);
					}else{
						sb.jitel=sb.jitel-(sost-sost/4);
						sost=sost/4;
					}
//============================
					timeph=0;
				}
//================================
				sostn=string.Empty+sost;
				
			}
		}
		//--------------------------------******************************woodfactuvri2********************
		if(sid==12){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				// Unlike the housing upgrade, the level restarts at 0 here and is recomputed from
				// jitel on the next frame.
				sost=0;
				objb=GameObject.Find("/builds/id12");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<4){
					// Scaled by jitel/80, so it needs far more workers per level than the jitel/10
					// producer, but each tick yields 8 derevo.
					if(time<40/((sb.jitel/80)+0.1f)) time+=Time.deltaTime;
					if(time>=40/((sb.jitel/80)+0.1f)){
						sb.derevo=sb.derevo+8;
						time=0;
					}
					sost= (int)(40/(40/((sb.jitel/80)+0.1f))-0.1f);
					sostn="x"+(40/(40/((sb.jitel/80)+0.1f))-0.1f);	
				}
				if(sost>=4){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.derevo=sb.derevo+8;
						time=0;
					}
					sost=4;
					sostn="x4";
				}
			}	
		}
		//--------------------------------******************************woodtracter********************
		if(sid==13){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				sost=0;
				objb=GameObject.Find("/builds/id13");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id13,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<6){
					// Each tick yields 32 cobla and 4 iron; the interval scales with jitel/70 and
					// the level is capped at 6.
					if(time<60/((sb.jitel/70)+0.1f)) time+=Time.deltaTime;
					if(time>=60/((sb.jitel/70)+0.1f)){
						sb.cobla=sb.cobla+32;
						sb.iron=sb.iron+4;
						time=0;
					}
					sost= (int)(60/(60/((sb.jitel/70)+0.1f))-0.1f);
					sostn="x"+(60/(60/((sb.jitel/70)+0.1f))-0.1f);	
				}
				if(sost>=6){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.cobla=sb.cobla+32;
						sb.iron=sb.iron+4;
						time=0;
					}
					sost=6;
					sostn="x6";
				}
			}	
		}
		//--------------------------------******************************palm2********************
		if(sid==444){
			if(!buildb){
				objb=GameObject.Find("/builds/id444");
				
				// The palace model is placed using the id12 height offset.
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				sostn="x0";
			}
			//================		
			if(buildb){
				// Every 80 seconds the palace tries to pay three tiers of upkeep in order. Each
				// tier is attempted only if the one before it was paid, and each paid tier sets a
				// dd flag that exempts a group of producers from the upkeep rolls below.
				if(time<80) time+=Time.deltaTime;
				if(time>=80){
					// Paying 32 derevo sets dd1; failing it clears all three flags and shows "x0".
					if(sb.derevo>=32){
						sb.derevo=sb.derevo-32;
						sb.dd1=1;
						sostn="x1";
						if(sb.cobla>=64){
							sb.cobla=sb.cobla-64;
							sb.dd2=1;
							sostn="x2";
							if(sb.iron>=16){
								if(sb.glass>=32){
								sb.iron=sb.iron-16;
								sb.glass=sb.glass-32;
								sb.dd3=1;
								sostn="x3";
								}else{
									sb.dd3=0;
								}
								
							}else{
								sb.dd3=0;
							}
						}else{
							sb.dd2=0;
							sb.dd3=0;
						}
					}else{
						sb.dd1=0;
						sb.dd2=0;
						sb.dd3=0;
						sostn="x0";
					}
					time=0;
				}
			}
		}
	//--------------------------------******************************clin that burns money********************
		if(sid==14){
			if(!buildb){
				objb=GameObject.Find("/builds/id14");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<3){
					if(time<30/((sb.jitel/64)+0.1f)) time+=Time.deltaTime;
					if(time>=30/((sb.jitel/64)+0.1f)){
						// When cobla is below 2, time is not reset, so the conversion is retried
						// every frame until cobla is available.
						if(sb.cobla>=2){
						sb.cobla=sb.cobla-2;
						sb.glass=sb.glass+2;
						time=0;
						}
						}
					sost= (int)(30/(30/((sb.jitel/64)+0.1f))-0.1f);
					sostn="x"+(30/(30/((sb.jitel/64)+0.1f))-0.1f);	
				}
				if(sost>=3){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						if(sb.cobla>=2){
						sb.cobla=sb.cobla-2;
						sb.glass=sb.glass+2;
						time=0;
						}
					}
					sost=3;
					sostn="x3";
				}
			}	
		}
		//---------------------------****glass mine to chizh************************
		if(sid==666){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				sost=0;
				// A ruin clears the level and display text and swaps the old model for the id666
				// model. It produces nothing.
				sostn=string.Empty;
				objb=GameObject.Find("/builds/id666");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id666,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){}
		}
		//----------------------------***creates nothing****************************
		if(sid==777){
			// Occupies the lot without spawning any model and only displays sost.
			if(!buildb){
				buildb=true;
			}
			//================
			if(buildb){ sostn=string.Empty+sost;}
		}
		
		//--------------------------------******************************glass factory********************
		if(sid==15){
			if(!buildb){
				objb=GameObject.Find("/builds/id15");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);

				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<4){
					if(time<40/((sb.jitel/64)+0.1f)) time+=Time.deltaTime;
					if(time>=40/((sb.jitel/64)+0.1f)){
						// Converts 2 psheno into 2 lat per tick. As with the cobla-to-glass
						// converter, a shortage keeps time at the threshold, so it retries each
						// frame.
						if(sb.psheno>=2){
							sb.psheno=sb.psheno-2;
							sb.lat=sb.lat+2;
							time=0;
						}
						}
					sost= (int)(40/(40/((sb.jitel/64)+0.1f))-0.1f);
					sostn="x"+(40/(40/((sb.jitel/64)+0.1f))-0.1f);	
				}
				if(sost>=4){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						if(sb.psheno>=2){
						sb.psheno=sb.psheno-2;
						sb.lat=sb.lat+2;
						time=0;
						}
					}
					sost=4;
					sostn="x4";
				}
			}	
		}
		
		//--------------------------------******************************glass mater********************
		if(sid==16){
			if(!buildb){
				objb=GameObject.Find("/builds/id16");
					
					dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);
					
					dom.name=this.name;
					
					buildb=true;
			}
				//================
			if(buildb){
				if(sost<5){
					// Adds one attack1 per tick, with a base interval of 10/((jitel/40)+0.1). At
					// the cap of 5 it speeds up to one every 2 seconds.
					if(time<10/((sb.jitel/40)+0.1f)) time+=Time.deltaTime;
					if(time>=10/((sb.jitel/40)+0.1f)){
						sb.attack1=sb.attack1+1;
						time=0;
					}
					sost= (int)(10/(10/((sb.jitel/40)+0.1f))-0.1f);
					sostn="x"+(10/(10/((sb.jitel/40)+0.1f))-0.1f);	
				}
				if(sost>=5){
					if(time<2) time+=Time.deltaTime;
					if(time>=2){
						sb.attack1=sb.attack1+1;
						time=0;
					}
					sost=5;
					sostn="x5";
				}
			}	
		}
		//--------------------------------******************************chemistry live********************
		if(sid==101){
			if(!buildb){
				objb=GameObject.Find("/builds/id101");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			
			}
				//================
			if(buildb){
				// These types only spawn a model; their level and display are cleared every frame.
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************recurs bor********************
		if(sid==102){
			if(!buildb){
				objb=GameObject.Find("/builds/id102");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				
			}
				//================
			if(buildb){
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************bloomer********************
		if(sid==103){
			if(!buildb){
				objb=GameObject.Find("/builds/id103");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				
			}
				//================
			if(buildb){
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************mno,gause********************
		if(sid==17){
			if(!buildb){
				objb=GameObject.Find("/builds/id17");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id12,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
				//================
			if(buildb){
				if(sost<5){
					if(time<40/((sb.jitel/80)+0.1f)) time+=Time.deltaTime;
					if(time>=40/((sb.jitel/80)+0.1f)){
						sb.mex=sb.mex+2;
						time=0;
					}
					sost= (int)(40/(40/((sb.jitel/80)+0.1f))-0.1f);
					sostn="x"+(40/(40/((sb.jitel/80)+0.1f))-0.1f);	
				}
				if(sost>=5){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.mex=sb.mex+2;
						time=0;
					}
					sost=5;
					sostn="x5";
				}
			}	
		}
		//--------------------------------******************************chemistry live********************
		if(sid==104){
			if(!buildb){
				objb=GameObject.Find("/builds/id104");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				
			}
				//================
			if(buildb){
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************recurs bor********************
		if(sid==105){
			if(!buildb){
				objb=GameObject.Find("/builds/id105");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				
			}
				//================
			if(buildb){
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************bloomer********************
		if(sid==106){
			if(!buildb){
				objb=GameObject.Find("/builds/id106");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id101,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
				
			}
				//================
			if(buildb){
				sost=0;
				sostn=string.Empty;
			}	
		}
		//--------------------------------******************************iron,black********************
		if(sid==21){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				
				objb=GameObject.Find("/builds/id21");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id13,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				// A larger housing tier that grows by one resident every 10 seconds up to 32.
				if(sost<32){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sost=sost+1;
						sb.jitel=(sb.jitel+1);
						time=0;
					}
				}
				//===================
				if(timeph<30) timeph+=Time.deltaTime;
				if(timeph>=30){
					if(sb.psheno>=(sost/2)){
						sb.psheno=sb.psheno-(sost/2);
					}else{
						// Starvation here keeps only an eighth of the residents: with 20
						// residents, jitel loses 18 and sost becomes 2.
						sb.jitel=sb.jitel-(sost-sost/8);
						sost=sost/8;
					}
					//============================
					timeph=0;
				}
				//================================
				sostn=string.Empty+sost;
			}
		}
		//--------------------------------******************************iron,black********************
		if(sid==23){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				sost=0;
				objb=GameObject.Find("/builds/id23");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id13,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			if(buildb){
				if(time<30) time+=Time.deltaTime;
				// Fixed output of 24 psheno every 30 seconds.
				if(time>=30){
					sb.psheno=sb.psheno+24;
					time=0;
				}
				sostn="x4";
			}
		}
		//--------------------------------******************************cobla********************
		if(sid==22){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				sost=0;
				objb=GameObject.Find("/builds/id22");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id13,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;
				
				buildb=true;
			}
			//================
			if(buildb){
				if(sost<4){
					// Yields 32 derevo per tick, with the interval scaled by jitel/128.
					if(time<40/((sb.jitel/128)+0.1f)) time+=Time.deltaTime;
					if(time>=40/((sb.jitel/128)+0.1f)){
						sb.derevo=sb.derevo+32;
						time=0;
					}
					sost= (int)(40/(40/((sb.jitel/128)+0.1f))-0.1f);
					sostn="x"+(40/(40/((sb.jitel/128)+0.1f))-0.1f);	
				}
				if(sost>=4){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.derevo=sb.derevo+32;
						time=0;
					}
					sost=4;
					sostn="x4";
				}
			}
		}
		//--------------------------------******************************glass factory********************
		if(sid==24){
			if(!buildb){
				sn=this.name;
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				Destroy(objd);
				this.name=sn;
				sost=0;
				objb=GameObject.Find("/builds/id24");
				
				dom=(GameObject)Instantiate (objb, new Vector3(transform.position.x,transform.position.y+visot.id13,transform.position.z), Quaternion.identity);
				
				dom.name=this.name;

				buildb=true;
			}
			//================
			if(buildb){
				if(sost<6){
					// Yields 64 cobla and 16 iron per tick, with the interval scaled by jitel/180.
					if(time<60/((sb.jitel/180)+0.1f)) time+=Time.deltaTime;
					if(time>=60/((sb.jitel/180)+0.1f)){
						sb.cobla=sb.cobla+64;
						sb.iron=sb.iron+16;
						time=0;
					}
					sost= (int)(60/(60/((sb.jitel/180)+0.1f))-0.1f);
					sostn="x"+(60/(60/((sb.jitel/180)+0.1f))-0.1f);	
				}
				if(sost>=6){
					if(time<10) time+=Time.deltaTime;
					if(time>=10){
						sb.cobla=sb.cobla+64;
						sb.iron=sb.iron+16;
						time=0;
					}
					sost=6;
					sostn="x6";
				}
			}
		}
		//==========================
//ахтунг
		if(buildb&&(sid!=777)){
			if((sid==2)||(sid==3)||(sid==4)||(sid==5)){
				if(td<rt) td+=Time.deltaTime;
				if(td>=rt){
					// Int Random.Range excludes the upper bound, so r1 is 1..8 and the hit on 2
					// has a 1 in 8 chance.
					r1=Random.Range(1,9);
					if(r1==2){
						// When dd1 is set, a hit resets neither td nor rt, so the roll is made
						// again every frame until it misses.
						if(sb.dd1==0){
							if(sb.derevo>=2){
								sb.derevo=sb.derevo-2;
								td=0;
								rt=Random.Range(55,65);
							}else{
								if(sb.derevo<2){
									// Only housing gives its residents back out of jitel on
									// collapse; producers keep jitel unchanged.
									if(sid==2) sb.jitel=sb.jitel-sost;
									// Clearing buildb makes the next Update run the sid 666 spawn,
									// which destroys this model and places the ruin.
									sid=666;
									sost=0;
									buildb=false;
									td=0;
									rt=Random.Range(55,65);
								}
							}
						}
					}else{
						td=0;
						rt=Random.Range(55,65);
					}
				}
			}
			if((sid==10)||(sid==11)||(sid==12)||(sid==13)||(sid==16)||(sid==14)){
				if(td<rt) td+=Time.deltaTime;
				if(td>=rt){
					// r1 is 1..5 here, so a hit on 4 has a 1 in 5 chance; the upkeep is 4 derevo
					// and 4 cobla, waived when dd2 is set.
					r1=Random.Range(1,6);
					if(r1==4){
						if(sb.dd2==0){
							if((sb.derevo>=4)&&(sb.cobla>=4)){
								sb.derevo=sb.derevo-4;
								sb.cobla=sb.cobla-4;
								td=0;
								rt=Random.Range(55,65);
							}else{
								if((sb.derevo<4)||(sb.cobla<4)){
									if(sid==11) sb.jitel=sb.jitel-sost;
									sid=666;
									sost=0;
									buildb=false;
									td=0;
									rt=Random.Range(55,65);
								}
							}
						}
					}else{
						td=0;
						rt=Random.Range(55,65);
					}
				}
			}
//ахтунг
			if((sid==15)||(sid==17)||(sid==21)||(sid==22)||(sid==23)||(sid==24)){
				if(td<rt) td+=Time.deltaTime;
				if(td>=rt){
					// r1 is 1..3, so a hit has a 1 in 3 chance; the upkeep spans four resources
					// and is waived by dd3.
					r1=Random.Range(1,4);
					if(r1==2){
						if(sb.dd3==0){
							if((sb.derevo>=4)&&(sb.cobla>=4)&&(sb.glass>=2)&&(sb.iron>=4)){
								sb.derevo=sb.derevo-4;
								sb.cobla=sb.cobla-4;
								sb.glass=sb.glass-2;
								sb.iron=sb.iron-4;
								td=0;
								rt=Random.Range(55,65);
							}else{
								if((sb.derevo<4)||(sb.cobla<4)||(sb.glass<2)||(sb.iron<4)){
								if(sid==21) sb.jitel=sb.jitel-sost;
								sid=666;
								sost=0;
								buildb=false;
								td=0;
								rt=Random.Range(55,65);
							}
						}
					}
					}else{
						td=0;
						rt=Random.Range(55,65);
					}
				}
			}
		}
		//-------------------------------------
		if(id==1000){
			sn=this.name;
				// The temporary rename keeps the root-path lookup from matching this lot itself;
				// the name is restored at the end.
				this.name="delno";
				objd=GameObject.Find("/"+sn);
				if(objd!=null){
				// Housing residents are removed from jitel only when a model was found to destroy.
				if((sid==2)||(sid==11)||(sid==21)){
					sb.jitel=sb.jitel-sost;
				}
				Destroy(objd);
				}

			// Refunds depend on sid. For example, sid 2 returns its full 10 derevo cost.
			if(sid==1) {	sb.cobla=sb.cobla+1;	}
			if(sid==2) {	sb.derevo=sb.derevo+10;	}
			if(sid==3) {	sb.derevo=sb.derevo+5;	}
			if(sid==4) {	sb.derevo=sb.derevo+10;	}
			if(sid==5) {	sb.derevo=sb.derevo+20;	}
			
			if(sid==10) {	sb.derevo=sb.derevo+20;	}
			if(sid==11) {			sb.derevo=sb.derevo+42;			sb.cobla=sb.cobla+64;			}
			if(sid==12) {			sb.derevo=sb.derevo+85;			sb.cobla=sb.cobla+64;			}
			if(sid==13) {			sb.derevo=sb.derevo+84;			sb.cobla=sb.cobla+128;			}
			
			if(sid==444) {			sb.derevo=sb.derevo+128;			sb.cobla=sb.cobla+256;			sb.dh=0;			}
			if(sid==14) {			sb.iron=sb.iron+32;			sb.cobla=sb.cobla+128;			}
			//-----
			if(sid==15) {			sb.glass=sb.glass+32;			sb.derevo=sb.derevo+80;			}
			if(sid==16) {			sb.glass=sb.glass+32;			sb.cobla=sb.cobla+256;			}
			//--------------------------
			if(sid==101) {			sb.iron=sb.iron+16;			sb.lat=sb.lat+16;			}
			if(sid==102) {			sb.derevo=sb.derevo+32;			}
			if(sid==103) {			sb.derevo=sb.derevo+8;			sb.cobla=sb.cobla+16;			}
			if(sid==104) {			sb.mex=sb.mex+32;			sb.iron=sb.iron+40;			}
			//--------------------
			if(sid==17) {			sb.cobla=sb.cobla+256;			sb.lat=sb.lat+32;			}
			//-------------
			if(sid==21) {			sb.derevo=sb.derevo+512;			sb.iron=sb.iron+128;			sb.derevo=sb.derevo+42;			sb.cobla=sb.cobla+64;			}
			if(sid==22) {			sb.derevo=sb.derevo+512;			sb.glass=sb.glass+64;			sb.derevo=sb.derevo+85;			sb.cobla=sb.cobla+64;			}
			if(sid==23) {			sb.iron=sb.iron+64;			sb.glass=sb.glass+64;			sb.derevo=sb.derevo+20;			}
			if(sid==24) {			sb.cobla=sb.cobla+1024;			sb.iron=sb.iron+128;			sb.derevo=sb.derevo+84;			sb.cobla=sb.cobla+128;			}
			if(sid==105) {			sb.derevo=sb.derevo+128;			sb.lat=sb.lat+32;			}
			if(sid==106) {			sb.mex=sb.mex+64;			sb.iron=sb.iron+90;			}
			
			// Clearing sid, id and buildb returns the lot to the state OnMouseUp requires before
			// it will build again.
			pov=0;
			sost=0;
			sid=0;
			id=0;
			buildb=false;
			// Restores the name so that Start's parse key and later model lookups keep matching
			// this lot.
			this.name=sn;
		}
	}
	//==============================================
	public virtual void  Main (){	}
}
